/*
 * Defines the shapes a shipment takes outside the persistence layer, all derived from
 * ShipmentCommonBase so they share its scalar fields. The full DTO adds one short DTO per related
 * record. The short DTO and the model add nothing and carry only the inherited fields.
 */
using FenlaLin.Domain.Entities.AccountManagement;
using FenlaLin.Domain.Entities.AddressManagement;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.SaleManagement;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.TransportManagement;
using FenlaLin.Domain.Entities.UserManagement;

namespace FenlaLin.Domain.Entities.FreightManagement;

#region CommonDto

/// <summary>
/// Each property holds a short DTO of a related record rather than the record itself, so nesting
/// stops one level down. Any of them may be null when the relation was not loaded or assigned.
/// </summary>
public class ShipmentCommonDto : ShipmentCommonBase
{
    public SubCategoryCoreShortDto SubcategoryType { get; set; }
    public SubCategoryCoreShortDto SubCategory { get; set; }
    public CurrencyCommonShortDto Currency { get; set; }
    /// <summary>
    /// Seven properties share the ConsentCommonShortDto type and differ only by name, so a swapped
    /// assignment between two of them still compiles.
    /// </summary>
    public ConsentCommonShortDto TransitLocationConsent { get; set; }
    public SellerCommonShortDto Seller { get; set; }
    public FreightRouteCommonShortDto FreightRoute { get; set; }
    public TransportCommonShortDto Transport { get; set; }
    public ConsentCommonShortDto CourierConsent { get; set; }
    public ConsentCommonShortDto DispatcherConsent { get; set; }
    public AddressCommonShortDto PickupAddress { get; set; }
    public ConsentCommonShortDto ReceiverConsent { get; set; }
    public AddressCommonShortDto DeliveryAddress { get; set; }
    public PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; }
    public ConsentCommonShortDto ProposerConsent { get; set; }
    public ConsentCommonShortDto TransactionConsent { get; set; }
    public ConsentCommonShortDto ObjectConsent { get; set; }
    public ActionCommonShortDto Action { get; set; }
    public EventCommonShortDto Event { get; set; }
    public ActivityCommonShortDto Activity { get; set; }
    public ContractCommonShortDto Contract { get; set; }
    public StatusCommonShortDto CurrentStatus { get; set; }
    public CommStatusCommonShortDto CurrentCommStatus { get; set; }
    /// <summary>
    /// Creator and modifier appear as user, employee and employer, and the approver as employee and
    /// employer. Nothing here requires any of them or forbids several at once.
    /// </summary>
    public EmployeeCommonShortDto ApprovedByEmployee { get; set; }
    public EmployerCommonShortDto ApprovedByEmployer { get; set; }
    public UserCommonShortDto CreatedByUser { get; set; }
    public UserCommonShortDto ModifiedByUser { get; set; }
    public EmployeeCommonShortDto CreatedByEmployee { get; set; }
    public EmployerCommonShortDto CreatedByEmployer { get; set; }
    public EmployeeCommonShortDto ModifiedByEmployee { get; set; }
    public EmployerCommonShortDto ModifiedByEmployer { get; set; }
}

#endregion

#region CommonShortDto
/// <summary>
/// Adds no members; only its type separates it from ShipmentCommonModel.
/// </summary>
public class ShipmentCommonShortDto : ShipmentCommonBase
{

}

#endregion

#region CommonModel

public class ShipmentCommonModel : ShipmentCommonBase
{

}

#endregion
