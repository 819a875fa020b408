/*
 * Transfer shape of an order line: it carries every scalar field of OrderDetailCommonBase plus a
 * short DTO for each related record. Its related-object properties use the same names as the
 * navigations in OrderDetailCommon, so a name-based copy finds a counterpart for each one. They
 * carry no ForeignKey attributes and use concrete ShortDto classes instead of interfaces or
 * entities. The DTO holds both the inherited key value and the nested object, and nothing here
 * keeps the two consistent.
 */
using FenlaLin.Domain.Entities.AccountManagement;
using FenlaLin.Domain.Entities.BucketManager;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CatalogueManagement;
using FenlaLin.Domain.Entities.DiaryManagement;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.WizardManagement;

namespace FenlaLin.Domain.Entities.SaleManagement
{
    /// <summary>
    /// OrderDetailCommonDto Class - implementation of the <see cref="OrderDetailCommonBase"/> used to pass entity data between client and server.
    /// Inherits <see cref="OrderDetailCommonBase"/>.
    /// </summary>
    public class OrderDetailCommonDto : OrderDetailCommonBase
    {
        #region <SubcategoryType.ForeignKey>
        /// <summary>
        /// SubcategoryType and SubCategory share SubCategoryCoreShortDto. Which of them is filled
        /// depends on whoever fills the DTO, not on this class.
        /// </summary>
        public FenlaLin.Domain.Entities.CategoryManagement.SubCategoryCoreShortDto SubcategoryType { get; set; }
        #endregion

        #region <Subcategory.ForeignKey>
        public FenlaLin.Domain.Entities.CategoryManagement.SubCategoryCoreShortDto SubCategory { get; set; }
        #endregion

        #region <Currency.ForeignKey>
        /// <summary>
        /// Typed as a concrete CurrencyCommonShortDto where the entity uses ICurrency, so the
        /// nested object carries only what that short class declares.
        /// </summary>
        public FenlaLin.Domain.Entities.AccountManagement.CurrencyCommonShortDto Currency { get; set; }
        #endregion

        #region <Merchandise.ForeignKey>
        public MerchandiseCommonShortDto Merchandise { get; set; }
        #endregion

        #region <Catalogue.ForeignKey>
        /// <summary>
        /// Catalogue and ChildCatalogue both use CatalogueCoreShortDto and correspond to
        /// CatalogueId and ChildCatalogueId in the base.
        /// </summary>
        public FenlaLin.Domain.Entities.CatalogueManagement.CatalogueCoreShortDto Catalogue { get; set; }
        #endregion

        #region <SubWizardConsentId.ForeignKey>
        public FenlaLin.Domain.Entities.CategoryManagement.ConsentCommonShortDto SubWizardConsent { get; set; }
        #endregion

        #region <ChoiceLabelId.ForeignKey>
        public FenlaLin.Domain.Entities.WizardManagement.ChoiceCommonShortDto ChoiceLabel { get; set; }
        #endregion

        #region <ScaleId.ForeignKeyAttribute>
        /// <summary>
        /// Typed as ScaleBaseCoreShortDto from CatalogueManagement, while OrderDetailCommon gives
        /// the same name the type IUnitConversionProfile. Code that copies between the two has to
        /// bridge these different types.
        /// </summary>
        public FenlaLin.Domain.Entities.CatalogueManagement.ScaleBaseCoreShortDto ScaleBase { get; set; }
        #endregion

        #region <ChildCatalogue.ForeignKey>
        public FenlaLin.Domain.Entities.CatalogueManagement.CatalogueCoreShortDto ChildCatalogue { get; set; }
        #endregion

        #region <ServiceHour.ForeignKeyAttribute>
        public FenlaLin.Domain.Entities.DiaryManagement.ServiceHourCommonShortDto ServiceHour { get; set; }
        #endregion

        #region <WorkingShift.ForeignKeyAttribute>
        public FenlaLin.Domain.Entities.DiaryManagement.WorkingShiftCommonShortDto WorkingShift { get; set; }
        #endregion

        #region <LinkIn.ForeignKeyAttribute>
        /// <summary>
        /// LinkIn and LinkOut share LinkingKeyCommonShortDto and correspond to the long? keys
        /// LinkInId and LinkOutId.
        /// </summary>
        public FenlaLin.Domain.Entities.BucketManager.LinkingKeyCommonShortDto LinkIn { get; set; }
        #endregion

        #region <LinkOut.ForeignKeyAttribute>
        public FenlaLin.Domain.Entities.BucketManager.LinkingKeyCommonShortDto LinkOut { get; set; }
        #endregion

        #region <PrivacyPolicy.ForeignKeyAttribute>
        public FenlaLin.Domain.Entities.UserManagement.PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; }
        #endregion

        #region <ProposerConsent.ForeignKeyAttribute>
        /// <summary>
        /// The three party consents and SubWizardConsent all use ConsentCommonShortDto, and each
        /// one matches its own Id field in the base.
        /// </summary>
        public FenlaLin.Domain.Entities.CategoryManagement.ConsentCommonShortDto ProposerConsent { get; set; }
        #endregion

        #region <TransactionConsent.ForeignKeyAttribute>
        public FenlaLin.Domain.Entities.CategoryManagement.ConsentCommonShortDto TransactionConsent { get; set; }
        #endregion

        #region <ObjectConsent.ForeignKeyAttribute>
        public FenlaLin.Domain.Entities.CategoryManagement.ConsentCommonShortDto ObjectConsent { get; set; }
        #endregion

        #region <Action.ForeignKeyAttribute>
        public FenlaLin.Domain.Entities.StateManagement.ActionCommonShortDto Action { get; set; }
        #endregion

        #region <Event.ForeignKeyAttribute>
        public FenlaLin.Domain.Entities.StateManagement.EventCommonShortDto Event { get; set; }
        #endregion

        #region <Activity.ForeignKeyAttribute>
        public FenlaLin.Domain.Entities.StateManagement.ActivityCommonShortDto Activity { get; set; }
        #endregion

        #region <Contract.ForeignKeyAttribute>
        public FenlaLin.Domain.Entities.StateManagement.ContractCommonShortDto Contract { get; set; }
        #endregion

        #region <CurrentStatus.ForeignKeyAttribute>
        /// <summary>
        /// CurrentStatus and CurrentCommStatus nest status objects, but the inherited int
        /// CurrentState has no nested counterpart.
        /// </summary>
        public FenlaLin.Domain.Entities.StateManagement.StatusCommonShortDto CurrentStatus { get; set; }
        #endregion

        #region <CurrentCommStatus.ForeignKeyAttribute>
        public FenlaLin.Domain.Entities.StateManagement.CommStatusCommonShortDto CurrentCommStatus { get; set; }
        #endregion

        #region <ApprovedByEmployee.ForeignKeyAttribute>
        /// <summary>
        /// Both approver objects may be filled at once, matching the two independent approver keys
        /// in the base.
        /// </summary>
        public FenlaLin.Domain.Entities.EmployeeManagement.EmployeeCommonShortDto ApprovedByEmployee { get; set; }
        #endregion

        #region <ApprovedByEmployer.ForeignKeyAttribute>
        public FenlaLin.Domain.Entities.EmployeeManagement.EmployerCommonShortDto ApprovedByEmployer { get; set; }
        #endregion

        #region Foreign Audit Key

        /// <summary>
        /// The audit objects mirror the six audit navigations of OrderDetailCommon using three
        /// short DTO types. Any of them may be null while its key is set, or both may be null.
        /// </summary>
        public FenlaLin.Domain.Entities.UserManagement.UserCommonShortDto CreatedByUser { get; set; }

        public FenlaLin.Domain.Entities.UserManagement.UserCommonShortDto ModifiedByUser { get; set; }

        public FenlaLin.Domain.Entities.EmployeeManagement.EmployeeCommonShortDto CreatedByEmployee { get; set; }

        public FenlaLin.Domain.Entities.EmployeeManagement.EmployerCommonShortDto CreatedByEmployer { get; set; }

        public FenlaLin.Domain.Entities.EmployeeManagement.EmployeeCommonShortDto ModifiedByEmployee { get; set; }

        public FenlaLin.Domain.Entities.EmployeeManagement.EmployerCommonShortDto ModifiedByEmployer { get; set; }

        #endregion

    }
}
