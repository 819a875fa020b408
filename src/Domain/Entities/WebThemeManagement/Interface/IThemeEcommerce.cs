/*
 * Declares the get/set contract for an e-commerce theme record, with the same base interface list
 * as the other theme contracts. Beyond the shared layout and HTML members, it carries three Guid
 * references, EcommerceConsentId, EcommerceId and EcommerceLinkingId, together with a URLSlug. All
 * of its own members are nullable except Infographic. Implementers must also provide every member
 * that the base interfaces require.
 */
using NpgsqlTypes;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Models.ModelCollection;


namespace FenlaLin.Domain.Entities.WebThemeManagement.Interface
{
    public interface IThemeEcommerce:IMainSubCategoryBaseEntityBase,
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
        /// <summary>
        /// Every Guid reference is Nullable&lt;Guid&gt;, so a record can exist without it; nothing
        /// here checks that the target exists.
        /// </summary>
        Nullable<Guid> EcommerceConsentId { get; set; }

        Nullable<long> SubcategoryTypeId { get; set; }

        string? URLSlug { get; set; }

        Nullable<Guid> EcommerceId { get; set; }

        Nullable<Guid> EcommerceLinkingId { get; set; }
        string? Description { get; set; }
        Nullable<int> DescriptionLingoKey { get; set; }

        Nullable<bool> IsMain { get; set; }
        /// <summary>
        /// These size values are unconstrained ints, and ViewportMinSize is not required to be at
        /// most ViewportMaxSize.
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

        /// <summary>
        /// Infographic is the only member declared without a nullable marker.
        /// </summary>
        InfographicType Infographic {get; set;}

        Nullable<Guid> PrivacyPolicyId { get; set; }
    }
}
