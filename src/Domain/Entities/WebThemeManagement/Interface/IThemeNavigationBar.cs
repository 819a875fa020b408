/*
 * Declares the get/set contract for a theme navigation bar record, with the same base interface
 * list as the other theme contracts. Its own members are the NavigationBarId and
 * NavigationBarLinkingId references plus the shared layout, HTML, image and icon properties. All
 * of them are nullable except Infographic, and an implementer must also provide every member that
 * the base interfaces require.
 */
using NpgsqlTypes;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Models.ModelCollection;


namespace FenlaLin.Domain.Entities.WebThemeManagement.Interface
{
    public interface IThemeNavigationBar:IMainSubCategoryBaseEntityBase,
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
        /// The two Guid references are independent nullable values; either may be null, and nothing
        /// here relates them.
        /// </summary>
        Nullable<Guid> NavigationBarId { get; set; }

        Nullable<Guid> NavigationBarLinkingId { get; set; }
        string? Description { get; set; }
        Nullable<int> DescriptionLingoKey { get; set; }

        Nullable<bool> IsMain { get; set; }
        /// <summary>
        /// Size values are plain ints with no range checks, and ViewportMinSize need not be at most
        /// ViewportMaxSize.
        /// </summary>
        Nullable<int> MinWidthInPercent { get; set; }

        Nullable<int> MaxHightInPixel { get; set; }

        string? ViewportSize { get; set; }

        Nullable<int> ViewportMinSize { get; set; }

        Nullable<int> ViewportMaxSize { get; set; }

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
