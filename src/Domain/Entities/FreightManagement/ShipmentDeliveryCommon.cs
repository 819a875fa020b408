/*
 * Binds the persisted shipment-delivery record to its related records and defines the shapes it is
 * exchanged in. ShipmentDeliveryCommon adds navigation properties over the key scalars of
 * ShipmentDeliveryCommonBase and its own base, and each ForeignKey attribute names the scalar that
 * holds the key. ShipmentDeliveryCommonDto mirrors those navigations under the same names but as
 * short DTOs. The short DTO and model subclasses carry only the base fields. Unlike
 * ShipmentCommonDto, the delivery DTO has no Currency, TransitLocationConsent or Seller members.
 */
using FenlaLin.Domain.Entities.AddressManagement;
using FenlaLin.Domain.Entities.AddressManagement.Interface;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.FreightManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.TransportManagement;
using FenlaLin.Domain.Entities.TransportManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.UserManagement.Interface;

namespace FenlaLin.Domain.Entities.FreightManagement;

#region Common

/// <summary>
/// Closed over SubCategoryCore and Guid. Apart from the two subcategory navigations, every relation
/// is typed as an interface, so a navigation can hold any implementation of IConsent, IAddress and
/// the rest.
/// </summary>
public class ShipmentDeliveryCommon : ShipmentDeliveryCommonBase, IMainSubCategoryBaseEntity<SubCategoryCore, Guid>
{
    /// <summary>
    /// The two subcategory navigations are the only ones typed as the concrete SubCategoryCore.
    /// SubcategoryTypeId is declared in ShipmentDeliveryCommonBase and SubcategoryId higher up the
    /// hierarchy.
    /// </summary>
    [ForeignKey("SubcategoryTypeId")]
    public SubCategoryCore SubcategoryType { get; set; }

    [ForeignKey("SubcategoryId")]
    public SubCategoryCore SubCategory { get; set; }

    [ForeignKey("FreightRouteId")]
    public IFreightRoute FreightRoute { get; set; }

    [ForeignKey("TransportId")]
    public ITransport Transport { get; set; }

    /// <summary>
    /// CourierConsentId is the key here, and the base's separate CourierId has no navigation in
    /// this class. The same split holds for dispatcher, receiver, proposer, transaction and object,
    /// whose plain ids also lack navigations.
    /// </summary>
    [ForeignKey("CourierConsentId")]
    public IConsent CourierConsent { get; set; }

    [ForeignKey("DispatcherConsentId")]
    public IConsent DispatcherConsent { get; set; }

    /// <summary>
    /// PickupAddressId and DeliveryAddressId are the only non-nullable keys in the base, so these
    /// two are the relations for which a delivery always carries a key.
    /// </summary>
    [ForeignKey("PickupAddressId")]
    public IAddress PickupAddress { get; set; }

    [ForeignKey("ReceiverConsentId")]
    public IConsent ReceiverConsent { get; set; }

    [ForeignKey("DeliveryAddressId")]
    public IAddress DeliveryAddress { get; set; }

    [ForeignKey("PrivacyPolicyId")]
    public IPrivacyPolicy PrivacyPolicy { get; set; }

    [ForeignKey("ProposerConsentId")]
    public IConsent ProposerConsent { get; set; }

    [ForeignKey("TransactionConsentId")]
    public IConsent TransactionConsent { get; set; }

    [ForeignKey("ObjectConsentId")]
    public IConsent ObjectConsent { get; set; }

    [ForeignKey("ActionId")]
    public IAction Action { get; set; }

    [ForeignKey("EventId")]
    public IEvent Event { get; set; }

    [ForeignKey("ActivityId")]
    public IActivity Activity { get; set; }

    [ForeignKey("ContractId")]
    public IContract Contract { get; set; }

    /// <summary>
    /// CurrentStatus and CurrentCommStatus resolve the ids of the same names in the base's state
    /// section. Either may be null on its own.
    /// </summary>
    [ForeignKey("CurrentStatusId")]
    public IStatus CurrentStatus { get; set; }

    [ForeignKey("CurrentCommStatusId")]
    public ICommStatus CurrentCommStatus { get; set; }

    /// <summary>
    /// Approval, creation and modification each resolve to separate employee and employer records,
    /// with user records added for creation and modification. Any combination may be null.
    /// </summary>
    [ForeignKey("ApprovedByEmployeeId")]
    public IEmployee ApprovedByEmployee { get; set; }

    [ForeignKey("ApprovedByEmployerId")]
    public IEmployer ApprovedByEmployer { get; set; }

    [ForeignKey("CreatedByUserId")]
    public IUser CreatedByUser { get; set; }

    [ForeignKey("ModifiedByUserId")]
    public IUser ModifiedByUser { get; set; }

    [ForeignKey("CreatedByEmployeeId")]
    public IEmployee CreatedByEmployee { get; set; }

    [ForeignKey("CreatedByEmployerId")]
    public IEmployer CreatedByEmployer { get; set; }

    [ForeignKey("ModifiedByEmployeeId")]
    public IEmployee ModifiedByEmployee { get; set; }

    [ForeignKey("ModifiedByEmployerId")]
    public IEmployer ModifiedByEmployer { get; set; }

}

#endregion

#region CommonDto

/// <summary>
/// Each member is the short DTO counterpart of the same-named navigation on ShipmentDeliveryCommon,
/// so the two classes line up member for member. A navigation added there needs a matching member
/// here.
/// </summary>
public class ShipmentDeliveryCommonDto : ShipmentDeliveryCommonBase
{
    public SubCategoryCoreShortDto SubcategoryType { get; set; }
    public SubCategoryCoreShortDto SubCategory { get; set; }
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
/// Adds nothing to the base; only its type separates it from ShipmentDeliveryCommonModel.
/// </summary>
public class ShipmentDeliveryCommonShortDto : ShipmentDeliveryCommonBase
{

}

#endregion

#region CommonModel

public class ShipmentDeliveryCommonModel : ShipmentDeliveryCommonBase
{

}

#endregion
