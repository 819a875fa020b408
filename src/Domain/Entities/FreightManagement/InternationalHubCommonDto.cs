/*
 * Shapes the international hub record for transfer: all three classes inherit the scalar columns
 * of InternationalHubCommonBase, and only the full DTO adds related data, as short DTOs in
 * properties named like the entity's navigations.
 */
using System;
using FenlaLin.Domain.Entities.AddressManagement;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.TransportManagement;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.StateManagement;


namespace FenlaLin.Domain.Entities.FreightManagement
{
    /// <summary>
    /// Each property has the same name as a navigation on InternationalHubCommon but holds a short
    /// DTO instead of an entity interface, so a filled DTO carries a summary of each related record
    /// rather than the related entity itself.
    /// </summary>
    public class InternationalHubCommonDto : InternationalHubCommonBase
    {
        public SubCategoryCoreShortDto SubcategoryType { get; set; } = default!;

        public SubCategoryCoreShortDto SubCategory { get; set; } = default!;
        
        public FreightRouteCommonShortDto FreightRoute { get; set; } = default!;

        public TransportCommonShortDto Transport { get; set; } = default!;

        public ConsentCommonShortDto CourierConsent { get; set; } = default!;
        
        public ConsentCommonShortDto DispatcherConsent { get; set; } = default!;
        
        /// <summary>
        /// Unlike the entity, where PickupAddress and DeliveryAddress are nullable, these are
        /// declared non-nullable, yet `= default!` still leaves them null until something fills
        /// them.
        /// </summary>
        public AddressCommonShortDto PickupAddress { get; set; } = default!;

        public ConsentCommonShortDto ReceiverConsent { get; set; } = default!;

        public AddressCommonShortDto DeliveryAddress { get; set; } = default!;

        public PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; } = default!;

        public ConsentCommonShortDto ProposerConsent { get; set; } = default!;

        public ConsentCommonShortDto TransactionConsent { get; set; } = default!;

        public ConsentCommonShortDto ObjectConsent { get; set; } = default!;

        public ActionCommonShortDto Action { get; set; } = default!;

        public EventCommonShortDto Event { get; set; } = default!;

        public ActivityCommonShortDto Activity { get; set; } = default!;

        public ContractCommonShortDto Contract { get; set; } = default!;

        public StatusCommonShortDto CurrentStatus { get; set; } = default!;

        public CommStatusCommonShortDto CurrentCommStatus { get; set; } = default!;

        public EmployeeCommonShortDto ApprovedByEmployee { get; set; } = default!;

        public EmployerCommonShortDto ApprovedByEmployer { get; set; } = default!;

        public UserCommonShortDto CreatedByUser { get; set; } = default!;

        public UserCommonShortDto ModifiedByUser { get; set; } = default!;

        public EmployeeCommonShortDto CreatedByEmployee { get; set; } = default!;

        public EmployerCommonShortDto CreatedByEmployer { get; set; } = default!;

        public EmployeeCommonShortDto ModifiedByEmployee { get; set; } = default!;

        public EmployerCommonShortDto ModifiedByEmployer { get; set; } = default!;
    }
    /// <summary>
    /// Adds nothing to the base, so it carries only the hub's own columns and no related data.
    /// </summary>
    public class InternationalHubCommonShortDto : InternationalHubCommonBase
    {

    }
    /// <summary>
    /// The empty parameter list is a primary constructor with no parameters, so it acts like an
    /// ordinary parameterless constructor and changes nothing about construction.
    /// </summary>
    public class InternationalHubCommonModel (
    ) : InternationalHubCommonBase
    {
    }
}
