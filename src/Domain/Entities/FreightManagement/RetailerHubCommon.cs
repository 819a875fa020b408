/*
 * Persisted retailer hub record that extends RetailerHubCommonBase with navigation properties to
 * its subcategories, route, transport, addresses, consents, workflow records, status, and the
 * users, employees and employers who created, modified or approved it. Each navigation has a
 * ForeignKey attribute naming the scalar key property the mapper uses for that relation.
 * RetailerHubCommonDto mirrors these navigations one for one with short DTO types.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;
using FenlaLin.Domain.Entities.AddressManagement.Interface;
using FenlaLin.Domain.Entities.AddressManagement;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.FreightManagement.Interface;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.TransportManagement.Interface;
using FenlaLin.Domain.Entities.TransportManagement;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Entities.FreightManagement;

namespace FenlaLin.Domain.Entities.FreightManagement
{
    
    /// <summary>
    /// Implements IMainSubCategoryBaseEntity alongside the base class. All relation data sits in
    /// the navigations below, which stay null until a query loads them or code assigns them.
    /// </summary>
    public class RetailerHubCommon : RetailerHubCommonBase, IMainSubCategoryBaseEntity
    {
        #region BELONGS TO

        /// <summary>
        /// SubcategoryType and SubCategory point at the same SubCategoryCore type, so only the key
        /// named in each ForeignKey attribute tells the two relations apart; swapping the names
        /// would swap their meaning.
        /// </summary>
        [ForeignKey("SubcategoryTypeId")]
        public SubCategoryCore? SubcategoryType { get; set; }

        [ForeignKey("SubcategoryId")]
        public SubCategoryCore? SubCategory { get; set; }

        [ForeignKey("FreightRouteId")]
        public IFreightRoute? FreightRoute { get; set; }

        [ForeignKey("TransportId")]
        public ITransport? Transport { get; set; }

        /// <summary>
        /// Six navigations here share the IConsent type, each bound to its own key column, so a hub
        /// can reference a different consent for each party.
        /// </summary>
        [ForeignKey("CourierConsentId")]
        public IConsent? CourierConsent { get; set; }

        [ForeignKey("DispatcherConsentId")]
        public IConsent? DispatcherConsent { get; set; }

        [ForeignKey("PickupAddressId")]
        public IAddress? PickupAddress { get; set; }

        [ForeignKey("ReceiverConsentId")]
        public IConsent? ReceiverConsent { get; set; }

        [ForeignKey("DeliveryAddressId")]
        public IAddress? DeliveryAddress { get; set; }

        [ForeignKey("PrivacyPolicyId")]
        public IPrivacyPolicy? PrivacyPolicy { get; set; }

        [ForeignKey("ProposerConsentId")]
        public IConsent? ProposerConsent { get; set; }
        
        [ForeignKey("TransactionConsentId")]
        public IConsent? TransactionConsent { get; set; }

        [ForeignKey("ObjectConsentId")]
        public IConsent? ObjectConsent { get; set; }

        [ForeignKey("ActionId")]
        public IAction? Action { get; set; }

        [ForeignKey("EventId")]
        public IEvent? Event { get; set; }

        [ForeignKey("ActivityId")]
        public IActivity? Activity { get; set; }

        [ForeignKey("ContractId")]
        public IContract? Contract { get; set; }

        [ForeignKey("CurrentStatusId")]
        public IStatus? CurrentStatus { get; set; }

        [ForeignKey("CurrentCommStatusId")]
        public ICommStatus? CurrentCommStatus { get; set; }

        /// <summary>
        /// Approval is recorded as two optional links, one to an employee and one to an employer;
        /// nothing here requires either or both to be set.
        /// </summary>
        [ForeignKey("ApprovedByEmployeeId")]
        public IEmployee? ApprovedByEmployee { get; set; }

        [ForeignKey("ApprovedByEmployerId")]
        public IEmployer? ApprovedByEmployer { get; set; }

        /// <summary>
        /// Creation and modification follow the same pattern: a user, an employee and an employer
        /// each get a separate optional navigation.
        /// </summary>
        [ForeignKey("CreatedByUserId")]
        public IUser? CreatedByUser { get; set; }

        [ForeignKey("ModifiedByUserId")]
        public IUser? ModifiedByUser { get; set; }

        [ForeignKey("CreatedByEmployeeId")]
        public IEmployee? CreatedByEmployee { get; set; }

        [ForeignKey("CreatedByEmployerId")]
        public IEmployer? CreatedByEmployer { get; set; }

        [ForeignKey("ModifiedByEmployeeId")]
        public IEmployee? ModifiedByEmployee { get; set; }

        [ForeignKey("ModifiedByEmployerId")]
        public IEmployer? ModifiedByEmployer { get; set; }

        #endregion

        public RetailerHubCommon() : base() { }
    }
}
