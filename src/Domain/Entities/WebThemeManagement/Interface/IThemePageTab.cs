/*
 * Declares the get/set contract for a theme page tab record, sharing the base interface list with
 * the other theme contracts. Beyond the shared layout and HTML members, it is the only contract
 * here with DataDisplay, CardView and DialNumber members. Those three and Infographic are declared
 * without a nullable marker, while every other member declared here is nullable.
 */
using NpgsqlTypes;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Models.ModelCollection;


namespace FenlaLin.Domain.Entities.WebThemeManagement.Interface
{
    public interface IThemePageTab:IMainSubCategoryBaseEntityBase,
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
        /// The PageTabId and PageTabLinkingId references are independent Nullable&lt;Guid&gt;
        /// values.
        /// </summary>
        Nullable<Guid> PageTabId { get; set; }

        Nullable<Guid> PageTabLinkingId { get; set; }
        string? Description { get; set; }
        Nullable<int> DescriptionLingoKey { get; set; }

        Nullable<bool> IsMain { get; set; }
        /// <summary>
        /// Size values are unconstrained ints, with no min/max ordering enforced.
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
        /// DataDisplay, CardView and DialNumber, like Infographic, have no nullable marker, unlike
        /// the rest of this contract.
        /// </summary>
        DataDisplay DataDisplay {get; set;}

        CardView CardView {get; set;}

        DialNumber DialNumber {get; set;}

        Nullable<Guid> PrivacyPolicyId { get; set; }
    }
}
