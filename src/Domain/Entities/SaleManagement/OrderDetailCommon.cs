/*
 * Concrete order-line entity that adds one navigation property for each scalar key it inherits
 * from OrderDetailCommonBase. Each navigation carries a ForeignKey attribute naming the key
 * property it pairs with, so the database mapping reads that Guid or long value and links it to
 * the referenced record. No logic runs here. The class only pairs keys with related objects, and
 * every stored value and the entity key come from the base.
 */
using FenlaLin.Domain.Entities.AccountManagement.Interface;
using FenlaLin.Domain.Entities.BucketManager.Interface;
using FenlaLin.Domain.Entities.DiaryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.SaleManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Contracts.New;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CatalogueManagement;
using FenlaLin.Domain.Entities.DiaryManagement;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.SaleManagement;
using FenlaLin.Domain.Entities.BucketManager;
using FenlaLin.Domain.Entities.AccountManagement;
using FenlaLin.Domain.Entities.WizardManagement;

namespace FenlaLin.Domain.Entities.SaleManagement
{
    /// <summary>
    /// OrderDetailCommon class - this entity inherits all properties from its super entity
    /// </summary>
    public class OrderDetailCommon : OrderDetailCommonBase
    {
        #region <SubcategoryType.ForeignKey>
        /// <summary>
        /// Pairs with SubcategoryTypeId, a long? in the base and one of the few keys there that is
        /// not a Guid?.
        /// </summary>
        [ForeignKeyAttribute("SubcategoryTypeId")]
        public FenlaLin.Domain.Entities.CategoryManagement.SubCategoryCore SubcategoryType { get; set; }
        #endregion

        #region <Subcategory.ForeignKey>
        /// <summary>
        /// Shares its target type with SubcategoryType but uses a separate key, SubcategoryId, so
        /// the two navigations can point at different subcategory records.
        /// </summary>
        [ForeignKeyAttribute("SubcategoryId")]
        public FenlaLin.Domain.Entities.CategoryManagement.SubCategoryCore SubCategory { get; set; }
        #endregion

        #region <Currency.ForeignKey>
        [ForeignKeyAttribute("CurrencyId")]
        public FenlaLin.Domain.Entities.AccountManagement.Interface.ICurrency Currency { get; set; }
        #endregion

        #region <Merchandise.ForeignKey>
        /// <summary>
        /// The string must match the base property spelling MerchandisesId exactly. Attribute
        /// strings are not checked by the compiler, so renaming the key property alone breaks this
        /// pairing.
        /// </summary>
        [ForeignKeyAttribute("MerchandisesId")]
        public FenlaLin.Domain.Entities.SaleManagement.Interface.IMerchandise Merchandise { get; set; }
        #endregion

        #region <Catalogue.ForeignKeyAttribute>
        /// <summary>
        /// Catalogue and ChildCatalogue share the ICatalogue type, so their named keys, CatalogueId
        /// and ChildCatalogueId, are what keep the two relations apart.
        /// </summary>
        [ForeignKeyAttribute("CatalogueId")]
        public FenlaLin.Domain.Contracts.ICatalogue Catalogue { get; set; }
        #endregion

        #region <SubWizardConsentId.ForeignKeyAttribute>
        /// <summary>
        /// Four navigations here use IConsent: SubWizardConsent, ProposerConsent,
        /// TransactionConsent and ObjectConsent. The key string is all that tells them apart, so
        /// swapping two strings would swap the relations without any error.
        /// </summary>
        [ForeignKeyAttribute("SubWizardConsentId")]
        public FenlaLin.Domain.Entities.CategoryManagement.Interface.IConsent SubWizardConsent { get; set; }
        #endregion

        #region <ChoiceLabelId.ForeignKeyAttribute>
        [ForeignKeyAttribute("ChoiceLabelId")]
        public FenlaLin.Domain.Entities.WizardManagement.Interface.IChoice ChoiceLabel { get; set; }
        #endregion

        #region <ScaleId.ForeignKeyAttribute>
        /// <summary>
        /// Keyed by ScaleBaseId from the base's scaling section. The referenced type is the unit
        /// conversion profile contract, not a catalogue type.
        /// </summary>
        [ForeignKeyAttribute("ScaleBaseId")]
        public FenlaLin.Domain.Contracts.New.IUnitConversionProfile ScaleBase { get; set; }
        #endregion

        #region <ChildCatalogue.ForeignKeyAttribute>
        [ForeignKeyAttribute("ChildCatalogueId")]
        public FenlaLin.Domain.Contracts.ICatalogue ChildCatalogue { get; set; }
        #endregion

        #region <ServiceHour.ForeignKeyAttribute>
        [ForeignKeyAttribute("ServiceHourId")]
        public FenlaLin.Domain.Entities.DiaryManagement.Interface.IServiceHour ServiceHour { get; set; }
        #endregion

        #region <WorkingShift.ForeignKeyAttribute>
        /// <summary>
        /// The key string uses the base spelling WorkingShhiftId, so the two must always change
        /// together.
        /// </summary>
        [ForeignKeyAttribute("WorkingShhiftId")]
        public FenlaLin.Domain.Entities.DiaryManagement.Interface.IWorkingShift WorkingShift { get; set; }
        #endregion

        #region <LinkIn.ForeignKeyAttribute>
        /// <summary>
        /// LinkIn and LinkOut both point at ILinkingKey through long? keys. The IsPredecessor and
        /// IsSuccessor flags in the base are separate values, and nothing here sets them from these
        /// links.
        /// </summary>
        [ForeignKeyAttribute("LinkInId")]
        public FenlaLin.Domain.Entities.BucketManager.Interface.ILinkingKey LinkIn { get; set; }
        #endregion

        #region <LinkOut.ForeignKeyAttribute>
        [ForeignKeyAttribute("LinkOutId")]
        public FenlaLin.Domain.Entities.BucketManager.Interface.ILinkingKey LinkOut { get; set; }
        #endregion

        #region <PrivacyPolicy.ForeignKeyAttribute>
        [ForeignKeyAttribute("PrivacyPolicyId")]
        public IPrivacyPolicy PrivacyPolicy { get; set; }
        #endregion

        #region <ProposerConsent.ForeignKeyAttribute>
        [ForeignKeyAttribute("ProposerConsentId")]
        public FenlaLin.Domain.Entities.CategoryManagement.Interface.IConsent ProposerConsent { get; set; }
        #endregion

        #region <TransactionConsent.ForeignKeyAttribute>
        [ForeignKeyAttribute("TransactionConsentId")]
        public FenlaLin.Domain.Entities.CategoryManagement.Interface.IConsent TransactionConsent { get; set; }
        #endregion

        #region <ObjectConsent.ForeignKeyAttribute>
        [ForeignKeyAttribute("ObjectConsentId")]
        public FenlaLin.Domain.Entities.CategoryManagement.Interface.IConsent ObjectConsent { get; set; }
        #endregion

        #region <Action.ForeignKeyAttribute>
        [ForeignKeyAttribute("ActionId")]
        public IAction Action { get; set; }
        #endregion

        #region <Event.ForeignKeyAttribute>
        [ForeignKeyAttribute("EventId")]
        public FenlaLin.Domain.Entities.StateManagement.Interface.IEvent Event { get; set; }
        #endregion

        #region <Activity.ForeignKeyAttribute>
        [ForeignKeyAttribute("ActivityId")]
        public FenlaLin.Domain.Entities.StateManagement.Interface.IActivity Activity { get; set; }
        #endregion

        #region <Contract.ForeignKeyAttribute>
        [ForeignKeyAttribute("ContractId")]
        public IContract Contract { get; set; }
        #endregion

        #region <CurrentStatus.ForeignKeyAttribute>
        /// <summary>
        /// CurrentStatus and CurrentCommStatus are separate relations. The int CurrentState in the
        /// base has no navigation and is not kept in step with either of them.
        /// </summary>
        [ForeignKeyAttribute("CurrentStatusId")]
        public IStatus CurrentStatus { get; set; }
        #endregion

        #region <CurrentCommStatus.ForeignKeyAttribute>
        [ForeignKeyAttribute("CurrentCommStatusId")]
        public ICommStatus CurrentCommStatus { get; set; }
        #endregion

        #region <ApprovedByEmployee.ForeignKeyAttribute>
        /// <summary>
        /// An employee approver and an employer approver can both be set at once, since nothing
        /// here makes the two keys exclusive.
        /// </summary>
        [ForeignKeyAttribute("ApprovedByEmployeeId")]
        public FenlaLin.Domain.Entities.EmployeeManagement.Interface.IEmployee ApprovedByEmployee { get; set; }
        #endregion

        #region <ApprovedByEmployer.ForeignKeyAttribute>
        [ForeignKeyAttribute("ApprovedByEmployerId")]
        public FenlaLin.Domain.Entities.EmployeeManagement.Interface.IEmployer ApprovedByEmployer { get; set; }
        #endregion

        #region Foreign Audit Key

        /// <summary>
        /// Six audit navigations target only three types, so each one is tied to its own key by
        /// name. All these keys are nullable, so any navigation may be null when the record was
        /// written without that actor.
        /// </summary>
        [ForeignKeyAttribute("CreatedByUserId")]
        public FenlaLin.Domain.Entities.UserManagement.Interface.IUser CreatedByUser { get; set; }

        [ForeignKeyAttribute("ModifiedByUserId")]
        public FenlaLin.Domain.Entities.UserManagement.Interface.IUser ModifiedByUser { get; set; }

        [ForeignKeyAttribute("CreatedByEmployeeId")]
        public FenlaLin.Domain.Entities.EmployeeManagement.Interface.IEmployee CreatedByEmployee { get; set; }

        [ForeignKeyAttribute("CreatedByEmployerId")]
        public FenlaLin.Domain.Entities.EmployeeManagement.Interface.IEmployer CreatedByEmployer { get; set; }

        [ForeignKeyAttribute("ModifiedByEmployeeId")]
        public FenlaLin.Domain.Entities.EmployeeManagement.Interface.IEmployee ModifiedByEmployee { get; set; }

        [ForeignKeyAttribute("ModifiedByEmployerId")]
        public FenlaLin.Domain.Entities.EmployeeManagement.Interface.IEmployer ModifiedByEmployer { get; set; }

        #endregion

    }
}
