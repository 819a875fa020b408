/*
 * Carries a price-by-time record outward. The scalar fields come from PriceByTimeCommonBase,
 * including its fixed EntityKey, and each reference of PriceByTimeCommon becomes a nullable short
 * DTO of the same name.
 */
using FenlaLin.Domain.Entities.AccountManagement;
using FenlaLin.Domain.Entities.CatalogueManagement;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.SaleManagement;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Enums;

namespace FenlaLin.Domain.Entities.PriceManagement
{
    /// <summary>
    /// All nested objects are nullable, so any reference that is not loaded can be omitted without
    /// a placeholder.
    /// </summary>
    public class PriceByTimeCommonDto : PriceByTimeCommonBase
    {
        public SubCategoryCoreShortDto? SubcategoryType { get; set; }
        public SubCategoryCoreShortDto? SubCategory { get; set; }
        public CatalogueCoreShortDto? Catalogue { get; set; }
        public MerchandiseCommonShortDto? Merchandise { get; set; }
        public CurrencyCommonShortDto? Currency { get; set; }
        /// <summary>
        /// This is typed ScaleBaseCoreShortDto while the entity's ScaleBase is an
        /// IUnitConversionProfile, so copying between them needs a conversion.
        /// </summary>
        public ScaleBaseCoreShortDto? ScaleBase { get; set; }
        public PriceCommonShortDto? Price { get; set; }

        public PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }

        /// <summary>
        /// Three consents are kept apart here, matching the three consent keys in the base.
        /// </summary>
        public ConsentCommonShortDto? ProposerConsent { get; set; }
        public ConsentCommonShortDto? TransactionConsent { get; set; }
        public ConsentCommonShortDto? ObjectConsent { get; set; }

        public ActionCommonShortDto? Action { get; set; }
        public EventCommonShortDto? Event { get; set; }
        public ActivityCommonShortDto? Activity { get; set; }
        public ContractCommonShortDto? Contract { get; set; }

        public StatusCommonShortDto? CurrentStatus { get; set; }
        public CommStatusCommonShortDto? CurrentCommStatus { get; set; }

        /// <summary>
        /// These six names mirror the entity's approval, creator and modifier references.
        /// </summary>
        public EmployeeCommonShortDto? ApprovedByEmployee { get; set; }
        public EmployerCommonShortDto? ApprovedByEmployer { get; set; }
        public EmployeeCommonShortDto? CreatedByEmployee { get; set; }
        public EmployerCommonShortDto? CreatedByEmployer { get; set; }
        public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }
        public EmployerCommonShortDto? ModifiedByEmployer { get; set; }
    }
}
