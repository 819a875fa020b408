using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.AddressManagement;
using FenlaLin.Domain.Entities.AddressManagement.Interface;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.FreightManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.TransportManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.UserManagement.Interface;


namespace FenlaLin.Domain.Entities.FreightManagement
{
    /// <summary>
    /// Stored entity for a collect-to-deliver job. Scalar keys come from
    /// CollectToDeliverCommonBase; this class adds only the navigations. Each ForeignKey attribute
    /// names a key property by string, so renaming a key in the base class without updating the
    /// matching string breaks the mapping. SubcategoryType is non-nullable, so a job is expected to
    /// always carry a sub-category type. Many navigations are typed as interfaces, so the EF model
    /// configuration must map each interface to a concrete entity type.
    /// </summary>
    public class CollectToDeliverCommon : CollectToDeliverCommonBase, IMainSubCategoryBaseEntity
    {
        #region Additional Navigations
        #region IMainSubCategoryBaseEntity
        /// <summary>URN for sub-category type of the transaction (Collect-to-Deliver)</summary>
        [ForeignKey("SubcategoryTypeId")]
        public SubCategoryCore SubcategoryType { get; set; }

        /// <summary>URN for sub-category of the transaction (Vehicle Freighting)</summary>
        [ForeignKey("SubcategoryId")]
        public SubCategoryCore? SubCategory { get; set; }
        #endregion IMainSubCategoryBaseEntity

        /// <summary>Navigation to associated FreightRoute</summary>
        [ForeignKey("FreightRouteId")]
        public IFreightRoute? FreightRoute { get; set; }

        /// <summary>Navigation to associated Transport</summary>
        [ForeignKey("TransportId")]
        public ITransport? Transport { get; set; }

        /// <summary>Navigation to associated CourierConsent</summary>
        [ForeignKey("CourierConsentId")]
        public IConsent? CourierConsent { get; set; }

        /// <summary>Navigation to associated DispatcherConsent</summary>
        [ForeignKey("DispatcherConsentId")]
        public IConsent? DispatcherConsent { get; set; }

        /// <summary>Navigation to associated PickupAddress</summary>
        [ForeignKey("PickupAddressId")]
        public IAddress? PickupAddress { get; set; }

        /// <summary>Navigation to associated ReceiverConsent</summary>
        [ForeignKey("ReceiverConsentId")]
        public IConsent? ReceiverConsent { get; set; }

        /// <summary>Navigation to associated DeliveryAddress</summary>
        [ForeignKey("DeliveryAddressId")]
        public IAddress? DeliveryAddress { get; set; }

        /// <summary>Privacy Policy</summary>
        [ForeignKey("PrivacyPolicyId")]
        public IPrivacyPolicy? PrivacyPolicy { get; set; }

        /// <summary>Sender/Owner of record consent</summary>
        [ForeignKey("ProposerConsentId")]
        public IConsent? ProposerConsent { get; set; }

        /// <summary>Consent for transaction</summary>
        [ForeignKey("TransactionConsentId")]
        public IConsent? TransactionConsent { get; set; }

        /// <summary>Consent for object</summary>
        [ForeignKey("ObjectConsentId")]
        public IConsent? ObjectConsent { get; set; }

        /// <summary>Associated Action navigation</summary>
        [ForeignKey("ActionId")]
        public IAction? Action { get; set; }

        /// <summary>Associated Event navigation</summary>
        [ForeignKey("EventId")]
        public IEvent? Event { get; set; }

        /// <summary>Associated Activity navigation</summary>
        [ForeignKey("ActivityId")]
        public IActivity? Activity { get; set; }

        /// <summary>Associated Contract navigation</summary>
        [ForeignKey("ContractId")]
        public IContract? Contract { get; set; }

        /// <summary>Current Status navigation</summary>
        [ForeignKey("CurrentStatusId")]
        public IStatus? CurrentStatus { get; set; }

        /// <summary>Communication Status navigation</summary>
        [ForeignKey("CurrentCommStatusId")]
        public ICommStatus? CurrentCommStatus { get; set; }

        /// <summary>Navigation to Approved By Employee</summary>
        [ForeignKey("ApprovedByEmployeeId")]
        public IEmployee? ApprovedByEmployee { get; set; }

        /// <summary>Navigation to Approved By Employer</summary>
        [ForeignKey("ApprovedByEmployerId")]
        public IEmployer? ApprovedByEmployer { get; set; }

        /// <summary>Navigation to User who created the record</summary>
        [ForeignKey("CreatedByUserId")]
        public IUser? CreatedByUser { get; set; }

        /// <summary>Navigation to User who modified the record</summary>
        [ForeignKey("ModifiedByUserId")]
        public IUser? ModifiedByUser { get; set; }

        /// <summary>Navigation to Created By Employee</summary>
        [ForeignKey("CreatedByEmployeeId")]
        public IEmployee? CreatedByEmployee { get; set; }

        /// <summary>Navigation to Created By Employer</summary>
        [ForeignKey("CreatedByEmployerId")]
        public IEmployer? CreatedByEmployer { get; set; }

        /// <summary>Navigation to Modified By Employee</summary>
        [ForeignKey("ModifiedByEmployeeId")]
        public IEmployee? ModifiedByEmployee { get; set; }

        /// <summary>Navigation to Modified By Employer</summary>
        [ForeignKey("ModifiedByEmployerId")]
        public IEmployer? ModifiedByEmployer { get; set; }
        #endregion Additional Navigations
    }
}
