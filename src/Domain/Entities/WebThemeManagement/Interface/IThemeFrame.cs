/*
 * Declares the get/set contract for a theme frame record, with the same base interface list as the
 * other theme contracts. Its own members are a URLSlug, the WebFrameId and WebFrameLinkingId
 * references, and the shared layout, HTML, image and icon properties. Every member declared here
 * is nullable except Infographic, so callers must check each one before using it.
 */
using NpgsqlTypes;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Models.ModelCollection;


namespace FenlaLin.Domain.Entities.WebThemeManagement.Interface
{
    public interface IThemeFrame:IMainSubCategoryBaseEntityBase,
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

        string? URLSlug { get; set; }

        /// <summary>
        /// The WebFrameId and WebFrameLinkingId references are separate nullable values; nothing
        /// here requires both of them or relates them.
        /// </summary>
        Nullable<Guid> WebFrameId { get; set; }

        Nullable<Guid> WebFrameLinkingId { get; set; }
        string? Description { get; set; }
        Nullable<int> DescriptionLingoKey { get; set; }

        Nullable<bool> IsMain { get; set; }
        /// <summary>
        /// Size values are unconstrained ints, and ViewportMinSize is not required to be at or
        /// below ViewportMaxSize.
        /// </summary>
        Nullable<int> MinWidthInPercent { get; set; }

        Nullable<int> MaxHightInPixel { get; set; }

        string? ViewportSize { get; set; }

        Nullable<int> ViewportMinSize { get; set; }

        Nullable<int> ViewportMaxSize { get; set; }

        /// <summary>
        /// The Html strings are stored independently, with no cross-checks between them.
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
