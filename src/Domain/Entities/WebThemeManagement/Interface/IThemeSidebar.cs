/*
 * Declares the get/set contract for a theme sidebar record, sharing the base interface list with
 * the other theme contracts. Its own members are the SidebarId and SidebarLinkingId references
 * plus the shared layout, HTML, image and icon properties. Every member declared here is nullable
 * except Infographic, so callers must check each one for null before using it.
 */
using NpgsqlTypes;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Models.ModelCollection;


namespace FenlaLin.Domain.Entities.WebThemeManagement.Interface
{
    public interface IThemeSidebar:IMainSubCategoryBaseEntityBase,
                                INavigationAccessPath,
                                IObjectAffiliation,
                                ITransactionAffiliation,
                                IProposerAffiliation,
                                IFlexDataRoute,
                                ITransitRoute,
                                ICorrelation,
                                ITrack,
                                IMassTransitRoute,

                                ITransactionStatus,

                                IStateFul,
                                IApprobationBase,
                                IDataSynchronization,
                                IVersion,
                                IEmployeeBase
    {
        Nullable<long> SubcategoryTypeId { get; set; }

        /// <summary>
        /// SidebarId and SidebarLinkingId are independent nullable values, and nothing here
        /// requires or relates them.
        /// </summary>
        Nullable<Guid> SidebarId { get; set; }

        Nullable<Guid> SidebarLinkingId { get; set; }
        string? Description { get; set; }
        Nullable<int> DescriptionLingoKey { get; set; }

        Nullable<bool> IsMain { get; set; }
        /// <summary>
        /// Width, height and viewport values are unconstrained ints, with no min/max ordering
        /// enforced.
        /// </summary>
        Nullable<int> MinWidthInPercent { get; set; }

        Nullable<int> MaxHightInPixel { get; set; }

        string? ViewportSize { get; set; }

        Nullable<int> ViewportMinSize { get; set; }

        Nullable<int> ViewportMaxSize { get; set; }

        /// <summary>
        /// The Html strings are stored independently, with no consistency checks between them.
        /// </summary>
        string? HtmlCSS { get; set; }

        string? HtmlJson { get; set; }

        string? HtmlData { get; set; }

        string? HtmlCode { get; set; }

        string? ImagePath { get; set; }

        string? Icon { get; set; }

        InfographicType Infographic {get; set;}

        Nullable<Guid> PrivacyPolicyId { get; set; }
    }
}
