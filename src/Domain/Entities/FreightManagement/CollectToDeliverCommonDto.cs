using FenlaLin.Domain.Entities.AddressManagement;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.TransportManagement;
using FenlaLin.Domain.Entities.UserManagement;


namespace FenlaLin.Domain.Entities.FreightManagement
{
    /// <summary>
    /// Detailed transfer object for a collect-to-deliver job. It carries the same scalars as the
    /// entity, and each navigation is replaced by the short DTO of the related record. Related
    /// short DTOs hold only scalars, so serialising one does not pull in further graphs. Property
    /// names match the entity's navigations, which name-based mapping between the two depends on.
    /// SubcategoryType stays non-nullable here, as on the entity.
    /// </summary>
    public class CollectToDeliverCommonDto : CollectToDeliverCommonBase
    {
        #region Navigations
        #region From CollectToDeliver
        /// <summary>URN for sub-category type of the transaction (Collect-to-Deliver)</summary>
        public SubCategoryCoreShortDto SubcategoryType { get; set; }

        /// <summary>URN for sub-category of the transaction (Vehicle Freighting)</summary>
        public SubCategoryCoreShortDto? SubCategory { get; set; }

        /// <summary>Navigation to associated FreightRoute</summary>
        public FreightRouteCommonShortDto? FreightRoute { get; set; }

        /// <summary>Navigation to associated Transport</summary>
        public TransportCommonShortDto? Transport { get; set; }

        /// <summary>Navigation to associated CourierConsent</summary>
        public ConsentCommonShortDto? CourierConsent { get; set; }

        /// <summary>Navigation to associated DispatcherConsent</summary>
        public ConsentCommonShortDto? DispatcherConsent { get; set; }

        /// <summary>Navigation to associated PickupAddress</summary>
        public AddressCommonShortDto? PickupAddress { get; set; }

        /// <summary>Navigation to associated ReceiverConsent</summary>
        public ConsentCommonShortDto? ReceiverConsent { get; set; }

        /// <summary>Navigation to associated DeliveryAddress</summary>
        public AddressCommonShortDto? DeliveryAddress { get; set; }

        /// <summary>Privacy Policy</summary>
        public PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }

        /// <summary>Sender/Owner of record consent</summary>
        public ConsentCommonShortDto? ProposerConsent { get; set; }

        /// <summary>Consent for transaction</summary>
        public ConsentCommonShortDto? TransactionConsent { get; set; }

        /// <summary>Consent for object</summary>
        public ConsentCommonShortDto? ObjectConsent { get; set; }

        /// <summary>Associated Action navigation</summary>
        public ActionCommonShortDto? Action { get; set; }

        /// <summary>Associated Event navigation</summary>
        public EventCommonShortDto? Event { get; set; }

        /// <summary>Associated Activity navigation</summary>
        public ActivityCommonShortDto? Activity { get; set; }

        /// <summary>Associated Contract navigation</summary>
        public ContractCommonShortDto? Contract { get; set; }

        /// <summary>Current Status navigation</summary>
        public StatusCommonShortDto? CurrentStatus { get; set; }

        /// <summary>Communication Status navigation</summary>
        public CommStatusCommonShortDto? CurrentCommStatus { get; set; }

        /// <summary>Navigation to Approved By Employee</summary>
        public EmployeeCommonShortDto? ApprovedByEmployee { get; set; }

        /// <summary>Navigation to Approved By Employer</summary>
        public EmployerCommonShortDto? ApprovedByEmployer { get; set; }

        /// <summary>Navigation to User who created the record</summary>
        public UserCommonShortDto? CreatedByUser { get; set; }

        /// <summary>Navigation to User who modified the record</summary>
        public UserCommonShortDto? ModifiedByUser { get; set; }

        /// <summary>Navigation to Created By Employee</summary>
        public EmployeeCommonShortDto? CreatedByEmployee { get; set; }

        /// <summary>Navigation to Created By Employer</summary>
        public EmployerCommonShortDto? CreatedByEmployer { get; set; }

        /// <summary>Navigation to Modified By Employee</summary>
        public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }

        /// <summary>Navigation to Modified By Employer</summary>
        public EmployerCommonShortDto? ModifiedByEmployer { get; set; }
        #endregion From CollectToDeliver
        #endregion Navigations
    }
}
