/*
 * Adds Entity Framework navigation properties for an accessory-hire record on top of the scalar
 * columns inherited from AccessoryHireCommonBase. Each navigation carries a ForeignKey attribute
 * that names, as a string, the key property the relationship goes through. Several navigations
 * share a target type: two point at SubCategoryCore, four at IConsent, three at IEmployee, three
 * at IEmployer and two at IUser. The explicit key names are what keep those relationships apart.
 * Every target except SubCategoryCore is declared through an interface from another domain area,
 * and AccessoryHireCommonDto mirrors all 23 navigations with short DTO types.
 */
using FenlaLin.Domain.Entities.Base;
using System.ComponentModel.DataAnnotations.Schema;
namespace FenlaLin.Domain.Entities.HireManagement
{
    /// <summary>
    /// 'AccessoryHireCommon' is a domain entity class with its navigation properties.
    /// </summary>
    public class AccessoryHireCommon : AccessoryHireCommonBase, IMainSubCategoryBaseEntity, IMainSubCategoryBaseEntity<FenlaLin.Domain.Entities.CategoryManagement.SubCategoryCore, Guid>
    {
        #region Navigation Property Definition

        #region ForeignKey('SubcategoryTypeId')

        /// <summary>
        /// SubcategoryType and SubCategory both target SubCategoryCore, so this attribute is the
        /// only thing tying this navigation to SubcategoryTypeId rather than SubcategoryId. The
        /// string is matched by name, so renaming the key property means changing it here too.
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

        #region ForeignKey('CalendarId')

        /// <summary>
        /// Accessory hire links to a calendar. EquipmentHireCommon links to equipment and a
        /// business diary booking in this position instead.
        /// </summary>
        [ForeignKey("CalendarId")]
        public FenlaLin.Domain.Entities.DiaryManagement.Interface.ICalendar Calendar { get; set; }

        #endregion ForeignKey('CalendarId')

        #region ForeignKey('SellerId')

        [ForeignKey("SellerId")]
        public FenlaLin.Domain.Entities.SaleManagement.Interface.ISeller Seller { get; set; }

        #endregion ForeignKey('SellerId')

        #region ForeignKey('ReservationPartyConsentId')

        /// <summary>
        /// This is the first of four IConsent navigations. Reservation party, proposer, transaction
        /// and object consent are separate relationships to the same type, and each must keep its
        /// own key name.
        /// </summary>
        [ForeignKey("ReservationPartyConsentId")]
        public FenlaLin.Domain.Entities.CategoryManagement.Interface.IConsent ReservationPartyConsent { get; set; }

        #endregion ForeignKey('ReservationPartyConsentId')

        #region ForeignKey('PrivacyPolicyId')

        /// <summary>
        /// The privacy policy is reached through the IPrivacyPolicy interface rather than a
        /// concrete class.
        /// </summary>
        [ForeignKey("PrivacyPolicyId")]
        public FenlaLin.Domain.Entities.UserManagement.Interface.IPrivacyPolicy PrivacyPolicy { get; set; }

        #endregion ForeignKey('PrivacyPolicyId')

        #region ForeignKey('ProposerConsentId')

        [ForeignKey("ProposerConsentId")]
        public FenlaLin.Domain.Entities.CategoryManagement.Interface.IConsent ProposerConsent { get; set; }

        #endregion ForeignKey('ProposerConsentId')

        #region ForeignKey('TransactionConsentId')

        [ForeignKey("TransactionConsentId")]
        public FenlaLin.Domain.Entities.CategoryManagement.Interface.IConsent TransactionConsent { get; set; }

        #endregion ForeignKey('TransactionConsentId')

        #region ForeignKey('ObjectConsentId')

        [ForeignKey("ObjectConsentId")]
        public FenlaLin.Domain.Entities.CategoryManagement.Interface.IConsent ObjectConsent { get; set; }

        #endregion ForeignKey('ObjectConsentId')

        #region ForeignKey('ActionId')

        /// <summary>
        /// Action, Event, Activity and Contract each link to a different state-management interface
        /// through a key of the same stem.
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
        /// The current status and the current communication status are two separate relationships,
        /// to IStatus and ICommStatus respectively.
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
        /// Approval links to both an employee and an employer, each through its own key.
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
        /// CreatedByUser and ModifiedByUser both target IUser, so the two key names decide which
        /// audit link is which.
        /// </summary>
        [ForeignKey("CreatedByUserId")]
        public FenlaLin.Domain.Entities.UserManagement.Interface.IUser CreatedByUser { get; set; }

        #endregion ForeignKey('CreatedByUserId')

        #region ForeignKey('ModifiedByUserId')

        [ForeignKey("ModifiedByUserId")]
        public FenlaLin.Domain.Entities.UserManagement.Interface.IUser ModifiedByUser { get; set; }

        #endregion ForeignKey('ModifiedByUserId')

        #region ForeignKey('CreatedByEmployeeId')

        /// <summary>
        /// The created and modified employee and employer links repeat the user pattern for
        /// IEmployee and IEmployer. They rely on distinct key names for the same reason.
        /// </summary>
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
        /// This is the last of the 23 navigations, and AccessoryHireCommonDto declares the same
        /// names in the same order.
        /// </summary>
        [ForeignKey("ModifiedByEmployerId")]
        public FenlaLin.Domain.Entities.EmployeeManagement.Interface.IEmployer ModifiedByEmployer { get; set; }

        #endregion ForeignKey('ModifiedByEmployerId')

        #endregion Navigation Property Definition

    }
}
