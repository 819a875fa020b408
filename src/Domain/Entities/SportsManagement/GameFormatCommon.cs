/*
 * Defines one EF-style entity and three companion shapes that all derive from
 * GameFormatCommonBase. GameFormatCommon adds navigation properties, each bound by a ForeignKey
 * attribute to a key property named by string. GameFormatCommonDto repeats the same navigation
 * names, but with short DTO types in place of the entity types and interfaces, so each property on
 * the entity has a same-named counterpart for the API or client. GameFormatCommonShortDto and
 * GameFormatCommonModel add nothing, so they carry only the members inherited from the base. No
 * class here holds logic or shared state, and no call order applies.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Pgvector;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Contracts.New;
using FenlaLin.Domain.Entities.AccountManagement;
using FenlaLin.Domain.Entities.AccountManagement.Interface;
using FenlaLin.Domain.Entities.BucketManager;
using FenlaLin.Domain.Entities.BucketManager.Interface;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.CatalogueManagement;
using FenlaLin.Domain.Entities.DiaryManagement;
using FenlaLin.Domain.Entities.DiaryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.SaleManagement;
using FenlaLin.Domain.Entities.SaleManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Entities.WizardManagement;
using FenlaLin.Domain.Entities.WizardManagement.Interface;
using FenlaLin.Domain.Enums;

namespace FenlaLin.Domain.Entities.SportsManagement
{
       /// <summary>
       /// Each navigation is tied to its key only by the string in its ForeignKey attribute, so
       /// that string must match the key property's exact spelling, for example WorkingShhiftId or
       /// MerchandisesId. Renaming a key without editing its string breaks the link. Several
       /// navigations point at the same type: four IConsent, two ICatalogue and two ILinkingKey.
       /// Only their separate keys tell them apart, so those keys must stay distinct. The two
       /// subcategory navigations use the concrete SubCategoryCore, which is also the type argument
       /// given to IMainSubCategoryBaseEntity. All the other navigations are typed by interfaces.
       /// </summary>
       public class GameFormatCommon : GameFormatCommonBase, IMainSubCategoryBaseEntity<SubCategoryCore, Guid>
     {

        #region Navigation Properties
        // SubcategoryTypeId
        [ForeignKey("SubcategoryTypeId")]
        public SubCategoryCore SubcategoryType { get; set; }

        // SubcategoryId
        [ForeignKey("SubcategoryId")]
        public SubCategoryCore SubCategory { get; set; }

        // CurrencyId
        [ForeignKey("CurrencyId")]
        public ICurrency Currency { get; set; }

        // MerchandisesId
        [ForeignKey("MerchandisesId")]
        public IMerchandise Merchandise { get; set; }

        // CatalogueId
        [ForeignKey("CatalogueId")]
        public ICatalogue Catalogue { get; set; }

        // SubWizardConsentId
        [ForeignKey("SubWizardConsentId")]
        public IConsent SubWizardConsent { get; set; }

        // ChoiceLabelId
        [ForeignKey("ChoiceLabelId")]
        public IChoice ChoiceLabel { get; set; }

        // ScaleBaseId
        [ForeignKey("ScaleBaseId")]
        public IUnitConversionProfile ScaleBase { get; set; }

        // ChildCatalogueId
        [ForeignKey("ChildCatalogueId")]
        public ICatalogue ChildCatalogue { get; set; }

        // ServiceHourId
        [ForeignKey("ServiceHourId")]
        public IServiceHour ServiceHour { get; set; }

        // WorkingShhiftId
        [ForeignKey("WorkingShhiftId")]
        public IWorkingShift WorkingShift { get; set; }

        // LinkInId
        [ForeignKey("LinkInId")]
        public ILinkingKey LinkIn { get; set; }

        // LinkOutId
        [ForeignKey("LinkOutId")]
        public ILinkingKey LinkOut { get; set; }

        // PrivacyPolicyId
        [ForeignKey("PrivacyPolicyId")]
        public IPrivacyPolicy PrivacyPolicy { get; set; }

        // ProposerConsentId
        [ForeignKey("ProposerConsentId")]
        public IConsent ProposerConsent { get; set; }

        // TransactionConsentId
        [ForeignKey("TransactionConsentId")]
        public IConsent TransactionConsent { get; set; }

        // ObjectConsentId
        [ForeignKey("ObjectConsentId")]
        public IConsent ObjectConsent { get; set; }

        // ActionId
        [ForeignKey("ActionId")]
        public IAction Action { get; set; }

        // EventId
        [ForeignKey("EventId")]
        public IEvent Event { get; set; }

        // ActivityId
        [ForeignKey("ActivityId")]
        public IActivity Activity { get; set; }

        // ContractId
        [ForeignKey("ContractId")]
        public IContract Contract { get; set; }

        // CurrentStatusId
        [ForeignKey("CurrentStatusId")]
        public IStatus CurrentStatus { get; set; }

        // CurrentCommStatusId
        [ForeignKey("CurrentCommStatusId")]
        public ICommStatus CurrentCommStatus { get; set; }

        // ApprovedByEmployeeId
        [ForeignKey("ApprovedByEmployeeId")]
        public IEmployee ApprovedByEmployee { get; set; }

        // ApprovedByEmployerId
        [ForeignKey("ApprovedByEmployerId")]
        public IEmployer ApprovedByEmployer { get; set; }

        // CreatedByUserId
        [ForeignKey("CreatedByUserId")]
        public IUser CreatedByUser { get; set; }

        // ModifiedByUserId
        [ForeignKey("ModifiedByUserId")]
        public IUser ModifiedByUser { get; set; }

        // CreatedByEmployeeId
        [ForeignKey("CreatedByEmployeeId")]
        public IEmployee CreatedByEmployee { get; set; }

        // CreatedByEmployerId
        [ForeignKey("CreatedByEmployerId")]
        public IEmployer CreatedByEmployer { get; set; }

        // ModifiedByEmployeeId
        [ForeignKey("ModifiedByEmployeeId")]
        public IEmployee ModifiedByEmployee { get; set; }

        // ModifiedByEmployerId
        [ForeignKey("ModifiedByEmployerId")]
        public IEmployer ModifiedByEmployer { get; set; }

        #endregion Navigation Properties
    }

   // 2. The DTO class that only contains the data needed for the web API or client application
    public class GameFormatCommonDto : GameFormatCommonBase
    {
        // 1. Navigation Properties that have to be serialized
        // SubcategoryTypeId
        public SubCategoryCoreShortDto SubcategoryType { get; set; }

        // SubcategoryId
        public SubCategoryCoreShortDto SubCategory { get; set; }

        // CurrencyId
        public CurrencyCommonShortDto Currency { get; set; }

        // MerchandisesId
        public MerchandiseCommonShortDto Merchandise { get; set; }

        // CatalogueId
        public CatalogueCoreShortDto Catalogue { get; set; }

        // SubWizardConsentId
        public ConsentCommonShortDto SubWizardConsent { get; set; }

        // ChoiceLabelId
        public ChoiceCommonShortDto ChoiceLabel { get; set; }

        // ScaleBaseId
        public ScaleBaseCoreShortDto ScaleBase { get; set; }

        // ChildCatalogueId
        public CatalogueCoreShortDto ChildCatalogue { get; set; }

        // ServiceHourId
        public ServiceHourCommonShortDto ServiceHour { get; set; }

        // WorkingShhiftId
        public WorkingShiftCommonShortDto WorkingShift { get; set; }

        // LinkInId
        public LinkingKeyCommonShortDto LinkIn { get; set; }

        // LinkOutId
        public LinkingKeyCommonShortDto LinkOut { get; set; }

        // PrivacyPolicyId
        public PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; }

        // ProposerConsentId
        public ConsentCommonShortDto ProposerConsent { get; set; }

        // TransactionConsentId
        public ConsentCommonShortDto TransactionConsent { get; set; }

        // ObjectConsentId
        public ConsentCommonShortDto ObjectConsent { get; set; }

        // ActionId
        public ActionCommonShortDto Action { get; set; }

        // EventId
        public EventCommonShortDto Event { get; set; }

        // ActivityId
        public ActivityCommonShortDto Activity { get; set; }

        // ContractId
        public ContractCommonShortDto Contract { get; set; }

        // CurrentStatusId
        public StatusCommonShortDto CurrentStatus { get; set; }

        // CurrentCommStatusId
        public CommStatusCommonShortDto CurrentCommStatus { get; set; }

        // ApprovedByEmployeeId
        public EmployeeCommonShortDto ApprovedByEmployee { get; set; }

        // ApprovedByEmployerId
        public EmployerCommonShortDto ApprovedByEmployer { get; set; }

        // CreatedByUserId
        public UserCommonShortDto CreatedByUser { get; set; }

        // ModifiedByUserId
        public UserCommonShortDto ModifiedByUser { get; set; }

        // CreatedByEmployeeId
        public EmployeeCommonShortDto CreatedByEmployee { get; set; }

        // CreatedByEmployerId
        public EmployerCommonShortDto CreatedByEmployer { get; set; }

        // ModifiedByEmployeeId
        public EmployeeCommonShortDto ModifiedByEmployee { get; set; }

        // ModifiedByEmployerId
        public EmployerCommonShortDto ModifiedByEmployer { get; set; }

    }

   // 3. The DTO class that contains a short version of the data needed for the web API or client application
   public class GameFormatCommonShortDto : GameFormatCommonBase
    {
    }

    // 4. The client-side view of the server database (IndexedDB)
     public class GameFormatCommonModel : GameFormatCommonBase
     {
     }

     }
