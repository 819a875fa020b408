/*
 * Declares the get/set contract for a theme section record, with the same base interface list as
 * the other theme contracts. Alongside SectionId and SectionLinkingId it adds a SectionGroupingId
 * reference. Like the page tab contract, it carries CardView and DialNumber, but it has no
 * DataDisplay member. Every member declared here is nullable except Infographic, CardView and
 * DialNumber.
 */
using NpgsqlTypes;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Models.ModelCollection;


namespace FenlaLin.Domain.Entities.WebThemeManagement.Interface
{
    public interface IThemeSection:IMainSubCategoryBaseEntityBase,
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
        /// The three Guid references are separate nullable values; any may be null, and no relation
        /// among them is enforced here.
        /// </summary>
        Nullable<Guid> SectionId { get; set; }

        Nullable<Guid> SectionLinkingId { get; set; }

        Nullable<Guid> SectionGroupingId { get; set; }

        string? Description { get; set; }
        Nullable<int> DescriptionLingoKey { get; set; }

        Nullable<bool> IsMain { get; set; }
        /// <summary>
        /// Size values are plain ints with no range checks, and ViewportMinSize is not kept at or
        /// below ViewportMaxSize.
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

        /// <summary>
        /// CardView and DialNumber are declared without a nullable marker.
        /// </summary>
        CardView CardView {get; set;}

        DialNumber DialNumber {get; set;}

        Nullable<Guid> PrivacyPolicyId { get; set; }
    }
}
