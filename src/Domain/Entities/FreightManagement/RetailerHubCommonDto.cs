/*
 * Output shape of a retailer hub. It reuses RetailerHubCommonBase's data and replaces each
 * navigation of RetailerHubCommon with a short DTO of the same name, so nested objects are carried
 * in reduced form instead of as full entities. It has no mapping attributes, so it describes only
 * the data that is carried, not how rows relate.
 */
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.FreightManagement;
using FenlaLin.Domain.Entities.AddressManagement;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.TransportManagement;
using FenlaLin.Domain.Entities.UserManagement;

namespace FenlaLin.Domain.Entities.FreightManagement
{
    
    public class RetailerHubCommonDto : RetailerHubCommonBase
    {
        #region BELONGS TO

        /// <summary>
        /// Property names match the entity navigations one for one, so each value can be copied
        /// across by matching names; renaming one side breaks that pairing.
        /// </summary>
        public SubCategoryCoreShortDto? SubcategoryType { get; set; }
        public SubCategoryCoreShortDto? SubCategory { get; set; }
        
        public FreightRouteCommonShortDto? FreightRoute { get; set; }
        public TransportCommonShortDto? Transport { get; set; }
        
        /// <summary>
        /// Every consent relation uses the same ConsentCommonShortDto type, so the property name
        /// alone says which party each consent belongs to.
        /// </summary>
        public ConsentCommonShortDto? CourierConsent { get; set; }
        public ConsentCommonShortDto? DispatcherConsent { get; set; }
        public AddressCommonShortDto? PickupAddress { get; set; }
        public ConsentCommonShortDto? ReceiverConsent { get; set; }
        public AddressCommonShortDto? DeliveryAddress { get; set; }
        public PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }
        public ConsentCommonShortDto? ProposerConsent { get; set; }
        public ConsentCommonShortDto? TransactionConsent { get; set; }
        public ConsentCommonShortDto? ObjectConsent { get; set; }

        public ActionCommonShortDto? Action { get; set; }
        public EventCommonShortDto? Event { get; set; }
        public ActivityCommonShortDto? Activity { get; set; }
        public ContractCommonShortDto? Contract { get; set; }
        public StatusCommonShortDto? CurrentStatus { get; set; }
        public CommStatusCommonShortDto? CurrentCommStatus { get; set; }
       
        public EmployeeCommonShortDto? ApprovedByEmployee { get; set; }
        public EmployerCommonShortDto? ApprovedByEmployer { get; set; }
        public UserCommonShortDto? CreatedByUser { get; set; }
        public UserCommonShortDto? ModifiedByUser { get; set; }
        public EmployeeCommonShortDto? CreatedByEmployee { get; set; }
        public EmployerCommonShortDto? CreatedByEmployer { get; set; }
        public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }
        public EmployerCommonShortDto? ModifiedByEmployer { get; set; }

        #endregion

        public RetailerHubCommonDto() : base() { }
    }
}
