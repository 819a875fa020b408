/*
 * Adds Entity Framework navigation properties for an equipment-hire record on top of the columns
 * declared in EquipmentHireCommonBase. Each navigation uses a ForeignKey attribute to name its key
 * property as a string. That naming is what separates navigations sharing a target:
 * SubCategoryCore twice, IConsent four times, IEmployee and IEmployer three times each, and IUser
 * twice. Every key named here that the base class declares is nullable, so those relationships are
 * optional, and a null key leaves the navigation unset. EquipmentHireCommonDto mirrors all 24
 * navigations with short DTO types.
 */
using System.Text.Json.Serialization;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.HireManagement;
using FenlaLin.Domain.Models.ModelCollection;
using System.ComponentModel.DataAnnotations.Schema;
namespace FenlaLin.Domain.Entities.HireManagement
{
    /// <summary>
    /// 'EquipmentHireCommon' is a domain entity class with its navigation properties.
    /// </summary>
    public class EquipmentHireCommon : EquipmentHireCommonBase, IMainSubCategoryBaseEntity, IMainSubCategoryBaseEntity<FenlaLin.Domain.Entities.CategoryManagement.SubCategoryCore, Guid>
    {
        #region Navigation Property Definition

        #region ForeignKey('SubcategoryTypeId')

        /// <summary>
        /// SubcategoryTypeId is declared as long? in the base class. The attribute is what binds it
        /// to this navigation rather than to SubCategory, which targets the same type.
        /// </summary>
        [ForeignKey("SubcategoryTypeId")]
        public FenlaLin.Domain.Entities.CategoryManagement.SubCategoryCore SubcategoryType { get; set; }

        #endregion ForeignKey('SubcategoryTypeId')

        #region ForeignKey('SubcategoryId')

        /// <summary>
        /// SubCategoryCore is also the type argument given to the generic
        /// IMainSubCategoryBaseEntity interface the class implements.
        /// </summary>
        [ForeignKey("SubcategoryId")]
        public FenlaLin.Domain.Entities.CategoryManagement.SubCategoryCore SubCategory { get; set; }

        #endregion ForeignKey('SubcategoryId')

        #region ForeignKey('EquipmentId')

        /// <summary>
        /// Equipment and BusinessDiaryBooking take the place of AccessoryHireCommon's single
        /// Calendar link. Both keys are Guid? in the base class.
        /// </summary>
        [ForeignKey("EquipmentId")]
        public FenlaLin.Domain.Entities.ApparatusManagement.Interface.IEquipment Equipment { get; set; }

        #endregion ForeignKey('EquipmentId')

        #region ForeignKey('BusinessDiaryBookingId')

        [ForeignKey("BusinessDiaryBookingId")]
        public FenlaLin.Domain.Entities.DiaryManagement.Interface.IBusinessDiaryBooking BusinessDiaryBooking { get; set; }

        #endregion ForeignKey('BusinessDiaryBookingId')

        #region ForeignKey('SellerId')

        [ForeignKey("SellerId")]
        public FenlaLin.Domain.Entities.SaleManagement.Interface.ISeller Seller { get; set; }

        #endregion ForeignKey('SellerId')

        #region ForeignKey('ReservationPartyConsentId')

        /// <summary>
        /// This is the first of four IConsent navigations. The key names alone decide which consent
        /// relationship each one follows.
        /// </summary>
        [ForeignKey("ReservationPartyConsentId")]
        public FenlaLin.Domain.Entities.CategoryManagement.Interface.IConsent ReservationPartyConsent { get; set; }

        #endregion ForeignKey('ReservationPartyConsentId')

        #region ForeignKey('PrivacyPolicyId')

        /// <summary>
        /// In the base class, PrivacyPolicyId carries the same ENTITY_GROUP tags as the proposer,
        /// transaction and object consent keys. This ties it to the three consent navigations
        /// below.
        /// </summary>
        [ForeignKey("PrivacyPolicyId")]
        public FenlaLin.Domain.Entities.UserManagement.Interface.IPrivacyPolicy PrivacyPolicy { get; set; }

        #endregion ForeignKey('PrivacyPolicyId')

        #region ForeignKey('ProposerConsentId')

        /// <summary>
        /// ProposerId and ProposerKey sit beside ProposerConsentId in the base class but remain
        /// plain columns with no navigation.
        /// </summary>
        [ForeignKey("ProposerConsentId")]
        public FenlaLin.Domain.Entities.CategoryManagement.Interface.IConsent ProposerConsent { get; set; }

        #endregion ForeignKey('ProposerConsentId')

        #region ForeignKey('TransactionConsentId')

        /// <summary>
        /// TransactionId and TransactionKey accompany this key in the base class as columns only.
        /// </summary>
        [ForeignKey("TransactionConsentId")]
        public FenlaLin.Domain.Entities.CategoryManagement.Interface.IConsent TransactionConsent { get; set; }

        #endregion ForeignKey('TransactionConsentId')

        #region ForeignKey('ObjectConsentId')

        /// <summary>
        /// ObjectConsentId shares its tags with ObjectId and ObjectAffiliationKey, neither of which
        /// has a navigation here.
        /// </summary>
        [ForeignKey("ObjectConsentId")]
        public FenlaLin.Domain.Entities.CategoryManagement.Interface.IConsent ObjectConsent { get; set; }

        #endregion ForeignKey('ObjectConsentId')

        #region ForeignKey('ActionId')

        /// <summary>
        /// Action, Event, Activity and Contract each link to a different state-management interface
        /// through a nullable Guid key.
        /// </summary>
        [ForeignKey("ActionId")]
        public FenlaLin.Domain.Entities.StateManagement.Interface.IAction Action { get; set; }

        #endregion ForeignKey('ActionId')

        #region ForeignKey('EventId')

        [ForeignKey("EventId")]
        public FenlaLin.Domain.Entities.StateManagement.Interface.IEvent Event { get; set; }

        #endregion ForeignKey('EventId')

        #region ForeignKey('ActivityId')

        [ForeignKey("ActivityId")]
        public FenlaLin.Domain.Entities.StateManagement.Interface.IActivity Activity { get; set; }

        #endregion ForeignKey('ActivityId')

        #region ForeignKey('ContractId')

        [ForeignKey("ContractId")]
        public FenlaLin.Domain.Entities.StateManagement.Interface.IContract Contract { get; set; }

        #endregion ForeignKey('ContractId')

        #region ForeignKey('CurrentStatusId')

        /// <summary>
        /// The int CurrentState column in the base class has no navigation; only CurrentStatusId
        /// and CurrentCommStatusId are linked.
        /// </summary>
        [ForeignKey("CurrentStatusId")]
        public FenlaLin.Domain.Entities.StateManagement.Interface.IStatus CurrentStatus { get; set; }

        #endregion ForeignKey('CurrentStatusId')

        #region ForeignKey('CurrentCommStatusId')

        [ForeignKey("CurrentCommStatusId")]
        public FenlaLin.Domain.Entities.StateManagement.Interface.ICommStatus CurrentCommStatus { get; set; }

        #endregion ForeignKey('CurrentCommStatusId')

        #region ForeignKey('ApprovedByEmployeeId')

        /// <summary>
        /// This link accompanies IsApproved and ApprovedOn in the base class, which are stored as
        /// plain columns.
        /// </summary>
        [ForeignKey("ApprovedByEmployeeId")]
        public FenlaLin.Domain.Entities.EmployeeManagement.Interface.IEmployee ApprovedByEmployee { get; set; }

        #endregion ForeignKey('ApprovedByEmployeeId')

        #region ForeignKey('ApprovedByEmployerId')

        [ForeignKey("ApprovedByEmployerId")]
        public FenlaLin.Domain.Entities.EmployeeManagement.Interface.IEmployer ApprovedByEmployer { get; set; }

        #endregion ForeignKey('ApprovedByEmployerId')

        #region ForeignKey('CreatedByUserId')

        /// <summary>
        /// CreatedByUser and ModifiedByUser both target IUser, so the key names decide which audit
        /// link is which.
        /// </summary>
        [ForeignKey("CreatedByUserId")]
        public FenlaLin.Domain.Entities.UserManagement.Interface.IUser CreatedByUser { get; set; }

        #endregion ForeignKey('CreatedByUserId')

        #region ForeignKey('ModifiedByUserId')

        [ForeignKey("ModifiedByUserId")]
        public FenlaLin.Domain.Entities.UserManagement.Interface.IUser ModifiedByUser { get; set; }

        #endregion ForeignKey('ModifiedByUserId')

        #region ForeignKey('CreatedByEmployeeId')

        [ForeignKey("CreatedByEmployeeId")]
        public FenlaLin.Domain.Entities.EmployeeManagement.Interface.IEmployee CreatedByEmployee { get; set; }

        #endregion ForeignKey('CreatedByEmployeeId')

        #region ForeignKey('CreatedByEmployerId')

        [ForeignKey("CreatedByEmployerId")]
        public FenlaLin.Domain.Entities.EmployeeManagement.Interface.IEmployer CreatedByEmployer { get; set; }

        #endregion ForeignKey('CreatedByEmployerId')

        #region ForeignKey('ModifiedByEmployeeId')

        [ForeignKey("ModifiedByEmployeeId")]
        public FenlaLin.Domain.Entities.EmployeeManagement.Interface.IEmployee ModifiedByEmployee { get; set; }

        #endregion ForeignKey('ModifiedByEmployeeId')

        #region ForeignKey('ModifiedByEmployerId')

        /// <summary>
        /// This is the last of the 24 navigations, and EquipmentHireCommonDto declares the same
        /// names in the same order.
        /// </summary>
        [ForeignKey("ModifiedByEmployerId")]
        public FenlaLin.Domain.Entities.EmployeeManagement.Interface.IEmployer ModifiedByEmployer { get; set; }

        #endregion ForeignKey('ModifiedByEmployerId')

        #endregion Navigation Property Definition

    }
}
