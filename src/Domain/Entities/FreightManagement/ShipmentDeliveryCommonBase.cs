/*
 * Declares the scalar columns of a shipment delivery, shared by the entity, DTO, short DTO and
 * model classes derived from it. It holds the foreign-key values whose navigations live in
 * ShipmentDeliveryCommon, and route geometry as PostgreSQL point and segment types. It also
 * carries time-window fields, message-routing and sync metadata, and approval and audit ids. Three
 * integers are filled by the database on insert. Every other member is a plain settable value with
 * no checks, so consistency between related fields rests with the callers.
 */
using NpgsqlTypes;
using FenlaLin.Domain.Entities.AddressManagement;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.FreightManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.TransportManagement;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Enums;

namespace FenlaLin.Domain.Entities.FreightManagement;

public abstract class ShipmentDeliveryCommonBase : MainSubCategoryBaseEntity, IShipmentDelivery
{
    /// <summary>
    /// Returns the same constant for every instance of every derived class, overriding the base
    /// member. Changing it changes the value that all shipment-delivery types report.
    /// </summary>
    public override int EntityKey { get { return 40321; } }

    public long? SubcategoryTypeId { get; set; }

    #region IMainSubCategoryBaseEntityBase

    /// <summary>
    /// Assigned by the database on insert, so a new instance keeps 0 until it has been saved and
    /// the generated value read back.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int ShipmentDeliveryNo { get; set; }

    #endregion IMainSubCategoryBaseEntityBase

    public bool? IsLocationTracking { get; set; }
    public decimal? Weight { get; set; }
    /// <summary>
    /// Volume, unlike Weight, is not nullable, so an unset volume reads as 0 rather than null.
    /// NumberOfParcel likewise defaults to 0.
    /// </summary>
    public decimal Volume { get; set; }

    [DataType("timestamptz")]
    public DateTime? ShipmentDate { get; set; }

    /// <summary>
    /// Nothing here checks that ExpectedDeliveryDate falls after ShipmentDate, and either may be
    /// null on its own.
    /// </summary>
    [DataType("timestamptz")]
    public DateTime? ExpectedDeliveryDate { get; set; }

    public int NumberOfParcel { get; set; }

    #region FreightRouteId

    public Guid? FreightRouteId { get; set; }

    #endregion FreightRouteId

    #region TransportId

    public Guid? TransportId { get; set; }

    #endregion TransportId
    
    #region CourierConsentId

    public Guid? CourierConsentId { get; set; }

    #endregion CourierConsentId

    #region CourierId

    /// <summary>
    /// CourierId sits beside CourierConsentId as a separate nullable Guid with no navigation, and
    /// nothing ties the two together.
    /// </summary>
    public Guid? CourierId { get; set; }

    #endregion CourierId


    #region DispatcherConsentId

    public Guid? DispatcherConsentId { get; set; }

    #endregion DispatcherConsentId

    #region DispatcherId

    public Guid? DispatcherId { get; set; }

    #endregion DispatcherId

    #region PickupAddressId

    /// <summary>
    /// Non-nullable, unlike every other Guid key in this class, so a delivery always carries both a
    /// pickup address key and a delivery address key.
    /// </summary>
    public Guid PickupAddressId { get; set; }

    #endregion PickupAddressId

    #region ReceiverConsentId

    public Guid? ReceiverConsentId { get; set; }

    #endregion ReceiverConsentId

    #region ReceiverId

    public Guid? ReceiverId { get; set; }

    #endregion ReceiverId

    #region DeliveryAddressId

    public Guid DeliveryAddressId { get; set; }

    #endregion DeliveryAddressId

    public string? ImagePath { get; set; }
    public string? Icon { get; set; }
    public InfographicType Infographic { get; set; }

    #region PrivacyPolicyId

    public Guid? PrivacyPolicyId { get; set; }

    #endregion PrivacyPolicyId


    #region ProposerConsentId

    public Guid? ProposerConsentId { get; set; }

    #endregion ProposerConsentId

    #region ProposerId

    public Guid? ProposerId { get; set; }
    /// <summary>
    /// ProposerKey is a long held next to ProposerId. The two are independent values and either may
    /// be null. TransactionKey and ObjectAffiliationKey pair with their ids the same way.
    /// </summary>
    public long? ProposerKey { get; set; }

    #endregion ProposerId

    #region TransactionConsentId

    public Guid? TransactionConsentId { get; set; }

    #endregion TransactionConsentId

    #region TransactionId

    public Guid? TransactionId { get; set; }
    public long? TransactionKey { get; set; }

    #endregion TransactionId


    #region ObjectConsentId

    public Guid? ObjectConsentId { get; set; }

    #endregion ObjectConsentId

    #region ObjectId

    public Guid? ObjectId { get; set; }
    public long? ObjectAffiliationKey { get; set; }

    #endregion ObjectId

    #region Ship Route

    /// <summary>
    /// Stored as jsonb but typed as a string, so the JSON text passes through as is and is neither
    /// parsed nor validated here.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public string? Route { get; set; }

    /// <summary>
    /// The three points are nullable and set independently. Nothing here moves CurrentLocation
    /// along Route or keeps it in step with IsLocationTracking.
    /// </summary>
    public NpgsqlPoint? StartLocation { get; set; }
    public NpgsqlPoint? CurrentLocation { get; set; }
    public NpgsqlPoint? EndLocation { get; set; }
    /// <summary>
    /// Distance holds an NpgsqlLSeg, a segment between two points rather than a number. Any length
    /// has to be computed from its endpoints; for example, (0,0) to (3,4) gives 5.
    /// </summary>
    public NpgsqlLSeg? Distance { get; set; }

    #endregion

    #region GeoLocationId

    public Guid? GeoLocationId { get; set; }

    #endregion GeoLocationId

    #region State Management

    /// <summary>
    /// These scope and direction flags are separate nullable booleans. Nothing here stops IsLocal
    /// and IsInternational, or IsInbound and IsBothWays, from being true at once.
    /// </summary>
    public bool? IsLocal { get; set; }
    public bool? IsNational { get; set; }
    public bool? IsInternational { get; set; }
    public bool? IsInbound { get; set; }
    public bool? IsOutbound { get; set; }
    public bool? IsBothWays { get; set; }

    #endregion State Management

    #region TimeState

    [DataType("timestamptz")]
    public DateTimeOffset? StartDateTime { get; set; }

    [DataType("timestamptz")]
    public DateTimeOffset? EndDateTime { get; set; }

    /// <summary>
    /// TimeDuration is not derived from the start and end values: a window from 09:00 to 17:00
    /// still needs TimeDuration set to 8 hours by the caller. StartUtc and EndUtc are likewise set
    /// apart from StartDateTime and EndDateTime.
    /// </summary>
    public TimeSpan? TimeDuration { get; set; }
    public int? NumberOfSlots { get; set; }
    public int? NumberOfShifts { get; set; }
    public string? TimeZoneId { get; set; }
    public bool IsAllDayEvent { get; set; }
    public DateTimeOffset? StartUtc { get; set; }
    public DateTimeOffset? EndUtc { get; set; }

    #endregion TimeState

    /// <summary>
    /// Like ShipmentDeliveryNo and SyncId, Version is assigned by the database on insert rather
    /// than incremented by this class.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int Version { get; set; }

    #region Sync

    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int SyncId { get; set; }
    public bool IsBroadcast { get; set; }
    /// <summary>
    /// Non-nullable, so an unset value reads as DateTime.MinValue. Unlike the other DateTime fields
    /// here, it has no timestamptz marking.
    /// </summary>
    public DateTime Timestamp { get; set; }
    public bool IsDownload { get; set; }
    public bool IsDeltaServe { get; set; }

    #endregion

    #region MassTransitRoute

    [Column(TypeName = "jsonb")]
    public Dictionary<string, object>? ExtendedData { get; set; }
    public string? ExchangeName { get; set; }
    public string? RoutingKey { get; set; }
    public string? Headers { get; set; }
    public string? MessageType { get; set; }
    public int? Priority { get; set; }
    public string? ReplyToQueue { get; set; }
    public bool? IsPersisted { get; set; }

    [DataType("timestamptz")]
    public DateTime? ExpirationTime { get; set; }

    #endregion MassTransitRoute

    #region BaseTracker

    public int? AccountingKey { get; set; }
    public Guid? ParentCorrelationId { get; set; }
    public Guid? CorrelationId { get; set; }
    public Guid? TrackingNumber { get; set; }

    #endregion BaseTracker

    #region StateMachineBase

    public Guid? ActionId { get; set; }
    public Guid? EventId { get; set; }
    public Guid? ActivityId { get; set; }
    public Guid? ContractId { get; set; }
    /// <summary>
    /// CurrentState is a plain int that defaults to 0 and is kept apart from CurrentStatusId and
    /// CurrentCommStatusId. Nothing here maps one onto the other.
    /// </summary>
    public int CurrentState { get; set; }
    public Guid? CurrentStatusId { get; set; }
    public Guid? CurrentCommStatusId { get; set; }

    #endregion StateMachineBase

    #region Requisite

    public Certification Certification { get; set; }

    public bool? IsRequisite { get; set; }
    /// <summary>
    /// IsApproved, ApprovedOn and the approver ids are set independently, so this class alone
    /// allows an approval with no date or approver.
    /// </summary>
    public bool? IsApproved { get; set; }

    [DataType("timestamptz")]
    public DateTime? ApprovedOn { get; set; }

    public Guid? ApprovedByEmployeeId { get; set; }
    public Guid? ApprovedByEmployerId { get; set; }

    #endregion Requisite

    #region UserBase

    public Guid? CreatedByUserId { get; set; }
    public Guid? ModifiedByUserId { get; set; }
    public Guid? CreatedByEmployeeId { get; set; }
    public Guid? CreatedByEmployerId { get; set; }
    public Guid? ModifiedByEmployeeId { get; set; }
    public Guid? ModifiedByEmployerId { get; set; }

    #endregion UserBase

    /// <summary>
    /// Protected because the class is abstract. The empty body leaves every member at its default,
    /// so nullable members start null and the non-nullable numbers and flags start at zero or
    /// false.
    /// </summary>
    protected ShipmentDeliveryCommonBase()
    {
    }
}
