using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.BucketManager.Interface;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.TravelManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Entities.WorldAtlas.Interface;

namespace FenlaLin.Domain.Entities.TravelManagement;

/// <summary>
/// Represents a passenger's travel route transport common entity.
/// </summary>
public abstract class PassengerRouteTransportCommonBase : MainSubCategoryBaseEntity,
    IPassengerRouteTransport
{
    /// <summary>
    /// PassengerRouteTransportCommon and PassengerRouteTransportCommonDto both inherit this
    /// constant unchanged, so changing it here changes the key reported by the entity and its DTO
    /// alike.
    /// </summary>
    public override int EntityKey => 40417;

    #region Subcategory Route Properties

    /// <summary>
    /// The SubcategoryType navigation on PassengerRouteTransportCommon names this property by the
    /// string "SubcategoryTypeId" in its ForeignKey attribute. Renaming it breaks that link without
    /// a compile error, and the same holds for every other Id property below that a navigation
    /// refers to.
    /// </summary>
    public long? SubcategoryTypeId { get; set; }

    #endregion

    #region Travel Route Properties

    /// <summary>
    /// Gets or sets the travel route ID for this passenger's travel route transport.
    /// </summary>
    public Guid? TravelRouteId { get; set; }

    /// <summary>
    /// Gets or sets the travel route path information for this passenger's travel route transport.
    /// </summary>
    public Guid? TravelRoutePathId { get; set; }

    /// <summary>
    /// Gets or sets the value indicating whether location is to be tracked or not.
    /// </summary>
    public bool? IsLocationTracking { get; set; }

    /// <summary>
    /// Gets or sets the value indicating whether the travel option is for public transport.
    /// </summary>
    public bool? IsPublicTransport { get; set; }

    /// <summary>
    /// This is the foreign key for StopLocation. It is separate from GeoLocationId, which has no
    /// navigation on this class.
    /// </summary>
    public Guid? StopLocationId { get; set; }

    /// <summary>
    /// Each flag here is nullable, so null stays distinct from false. Nothing in this class ties
    /// the flags together: IsInbound, IsOutbound and IsBothWays can all be true at once, and so can
    /// several transport or way kinds.
    /// </summary>
    public bool? IsStop { get; set; }

    public bool? IsExit { get; set; }

    public bool? IsLocal { get; set; }

    public bool? IsNational { get; set; }

    public bool? IsInternational { get; set; }

    public bool? IsInbound { get; set; }

    public bool? IsOutbound { get; set; }

    public bool? IsBothWays { get; set; }

    public bool? IsPrivateTransport { get; set; }

    public bool? IsPrivateHireTransport { get; set; }

    public bool? IsMultiPurposeTransport { get; set; }

    public bool? IsGeneralPurposeTransport { get; set; }

    public bool? IsSpecializedTransport { get; set; }

    public bool? IsOtherTransport { get; set; }

    public bool? IsRoadway { get; set; }

    public bool? IsCycleway { get; set; }

    public bool? IsFootway { get; set; }

    public bool? IsBridleway { get; set; }

    public bool? IsRailway { get; set; }

    public bool? IsWaterway { get; set; }

    public bool? IsAirway { get; set; }

    public bool? IsIntermodalRoute { get; set; }

    /// <summary>
    /// This key is a long, unlike the Guid keys of most other references here. LinkIn resolves
    /// through the ForeignKey string "LinkInId".
    /// </summary>
    public long? LinkInId { get; set; }

    /// <summary>
    /// LinkOut resolves through the ForeignKey string "LinkOutId", kept separate from LinkInId, so
    /// in and out may point at the same linking key.
    /// </summary>
    public long? LinkOutId { get; set; }

    public bool? IsRemoteTask { get; set; }

    public bool? IsPredecessor { get; set; }

    public bool? IsSuccessor { get; set; }

    public string? Icon { get; set; }

    /// <summary>
    /// This is a non-nullable enum, so when unset it holds the enum's zero value, whether or not
    /// that is a named member.
    /// </summary>
    public Domain.Enums.InfographicType Infographic { get; set; }

    public string? EmergencyServices { get; set; }

    /// <summary>
    /// Gets or sets the emergency escape location with own 2D geospatial point property.
    /// </summary>
    public NpgsqlTypes.NpgsqlPoint? SOSLocationPoint { get; set; }

    /// <summary>
    /// This is an Npgsql geometric type, like the point and segment fields on this class, which
    /// ties the entity's storage to the Npgsql provider.
    /// </summary>
    public NpgsqlTypes.NpgsqlPolygon? ArialPlan2D { get; set; }

    public Microsoft.Spatial.GeometryCollection SpaceDesign3D { get; set; }

    /// <summary>
    /// Gets or sets the administrative data of this route.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public string? AdministrativeData { get; set; }

    public bool? IsTask { get; set; }

    #endregion

    #region Privacy Policy Properties

    /// <summary>
    /// Gets or sets the privacy policy ID for this privacy policy.
    /// </summary>
    public Guid? PrivacyPolicyId { get; set; }

    #endregion

    #region Proposer Affiliation Properties

    /// <summary>
    /// Gets or sets the proposer's consent ID for this role.
    /// </summary>
    public Guid? ProposerConsentId { get; set; }

    /// <summary>
    /// Gets or sets the proposer ID for this consent.
    /// </summary>
    /// <value>The proposer ID.</value>
    public Guid? ProposerId { get; set; }

    /// <summary>
    /// Gets or sets the proposer key for this consent.
    /// </summary>
    /// <value>The proposer key.</value>
    public long? ProposerKey { get; set; }

    #endregion

    #region Transaction Affiliation Properties

    /// <summary>
    /// Gets or sets the transaction's consent ID for this role.
    /// </summary>
    public Guid? TransactionConsentId { get; set; }

    /// <summary>
    /// Gets or sets the transaction ID for this transaction.
    /// </summary>
    /// <value>The transaction ID.</value>
    public Guid? TransactionId { get; set; }

    /// <summary>
    /// Gets or sets the transaction key for this transaction.
    /// </summary>
    /// <value>The transaction key.</value>
    public long? TransactionKey { get; set; }

    #endregion

    #region Object Affiliation Properties

    /// <summary>
    /// Gets or sets the object's consent ID for this role.
    /// </summary>
    public Guid? ObjectConsentId { get; set; }

    /// <summary>
    /// Gets or sets the object ID for this role.
    /// </summary>
    /// <value>The object ID.</value>
    public Guid? ObjectId { get; set; }

    /// <summary>
    /// Gets or sets the affiliation key for this role.
    /// </summary>
    /// <value>The stakeholder key for this role.</value>
    public long? ObjectAffiliationKey { get; set; }

    #endregion

    #region Navigation Path Properties

    /// <summary>
    /// Gets or sets the route of this navigation route used at past.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public string? Route { get; set; }

    /// <summary>
    /// Gets or sets the RouteOperator that will start the trip.
    /// </summary>
    public NpgsqlTypes.NpgsqlPoint? StartLocation { get; set; }

    /// <summary>
    /// Gets or sets the route stopping point before continuing to next destination.
    /// </summary>
    public NpgsqlTypes.NpgsqlPoint? CurrentLocation { get; set; }

    /// <summary>
    /// Gets or sets the last stop that signifies the destination.
    /// </summary>
    public NpgsqlTypes.NpgsqlPoint? EndLocation { get; set; }

    /// <summary>
    /// Gets or sets distance that represents all the stops and junctions in-between, including the starting and ending destinations.
    /// </summary>
    public NpgsqlTypes.NpgsqlLSeg? Distance { get; set; }

    /// <summary>
    /// Gets or sets the global location for this navigation route.
    /// </summary>
    public Guid? GeoLocationId { get; set; }

    #endregion

    #region Flex Data Route Properties

    /// <summary>
    /// Gets or sets the StartDateTime for this route, determined by the starting destination's timezone</summary>
    /// <value>The StartDateTime.</value>
    [DataType("timestamptz")]
    public DateTimeOffset? StartDateTime { get; set; }

    /// <summary>
    /// Gets or sets the EndDateTime for this route, determined by the ending destination's timezone</summary>
    /// <value>The EndDateTime.</value>
    [DataType("timestamptz")]
    public DateTimeOffset? EndDateTime { get; set; }

    public TimeSpan? TimeDuration { get; set; }

    public int? NumberOfSlots { get; set; }

    public int? NumberOfShifts { get; set; }

    public string? TimeZoneId { get; set; }

    /// <summary>
    /// This is non-nullable, so an unset value reads false, unlike the nullable flags elsewhere on
    /// this class.
    /// </summary>
    public bool IsAllDayEvent { get; set; }

    public DateTimeOffset? StartUtc { get; set; }

    public DateTimeOffset? EndUtc { get; set; }

    /// <summary>
    /// Route and AdministrativeData hold their jsonb as raw text, but this jsonb column is typed as
    /// a dictionary. Its values are typed object, so readers must check each value's runtime type
    /// before using it.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public Dictionary<string, object>? ExtendedData { get; set; }

    #endregion

    #region Transit Route Properties

    public string? ExchangeName { get; set; }

    public string? RoutingKey { get; set; }

    public string? Headers { get; set; }

    public string? MessageType { get; set; }

    public int? Priority { get; set; }

    public string? ReplyToQueue { get; set; }

    public bool? IsPersisted { get; set; }

    /// <summary>
    /// This is a DateTime, not a DateTimeOffset like StartDateTime and EndDateTime, so no offset is
    /// stored with the value. Keep its DateTimeKind consistent when assigning it.
    /// </summary>
    [DataType("timestamptz")]
    public DateTime? ExpirationTime { get; set; }

    public int? AccountingKey { get; set; }

    #endregion

    #region Mass Transit Route Properties

    /// <summary>
    /// Gets or sets the asynchronous parent / request correlation ID for this entity
    /// It identifies the correlation id of its parent / request / requester.
    /// </summary>
    public Guid? ParentCorrelationId { get; set; }

    /// <summary>
    /// Gets or sets the asynchronous correlation ID for this entity. It uniquely identifies its correlation id.
    /// </summary>
    public Guid? CorrelationId { get; set; }

    public Guid? TrackingNumber { get; set; }

    #endregion

    #region Transaction Status Properties

    /// <summary>
    /// Action, Event, Activity, Contract, CurrentStatus and CurrentCommStatus each resolve through
    /// the Id property of matching name in this region.
    /// </summary>
    public Guid? ActionId { get; set; }

    public Guid? EventId { get; set; }

    public Guid? ActivityId { get; set; }

    public Guid? ContractId { get; set; }

    /// <summary>
    /// This is non-nullable, so a route whose state was never set reads 0, which cannot be told
    /// apart from an explicit state of 0.
    /// </summary>
    public int CurrentState { get; set; }

    public Guid? CurrentStatusId { get; set; }

    public Guid? CurrentCommStatusId { get; set; }

    #endregion

    #region Schedule Dimension Properties

    /// <summary>
    /// Unlike the other schedule fields this is non-nullable, so an unset year reads 0 rather than
    /// null.
    /// </summary>
    public int Year { get; set; }

    public int? DayOfYear { get; set; }

    public int? WeekOfYear { get; set; }

    public int? DayOfMonth { get; set; }

    public int? HourOfDay { get; set; }

    public int? MinOfHour { get; set; }

    public bool? IsUnavailable { get; set; }

    public int? Interval { get; set; }

    public int? Occurrence { get; set; }

    public Domain.Interfaces.SchedulingFrequency? Frequency { get; set; }

    public string? CronExpression { get; set; }

    public Domain.Interfaces.Month? MonthOfYear { get; set; }

    /// <summary>
    /// This uses System.DayOfWeek, so Sunday is 0 and Saturday is 6.
    /// </summary>
    public DayOfWeek? DayOfWeek { get; set; }

    /// <summary>
    /// Gets or sets the certification value.
    /// </summary>
    public Domain.Enums.Certification Certification { get; set; }

    public bool? IsRequisite { get; set; }

    public bool? IsApproved { get; set; }

    /// <summary>
    /// This is a DateTime rather than a DateTimeOffset, as with ExpirationTime, so the offset is
    /// not kept.
    /// </summary>
    [DataType("timestamptz")]
    public DateTime? ApprovedOn { get; set; }

    /// <summary>
    /// This is the ForeignKey target of ApprovedByEmployee. IsApproved and ApprovedOn are not bound
    /// to it, so an approver can be set while IsApproved is null or false.
    /// </summary>
    public Guid? ApprovedByEmployeeId { get; set; }

    public Guid? ApprovedByEmployerId { get; set; }

    #endregion

    #region Approbation Base Properties

    /// <summary>
    /// The database generates this on insert. A new instance holds 0 until it has been saved and
    /// the generated value read back.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int Version { get; set; }

    #endregion

    #region Data Synchronization Properties

    /// <summary>
    /// This is also database-generated on insert, so the class carries two generated integer
    /// columns, and both read 0 on an unsaved instance.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int SyncId { get; set; }

    public bool IsBroadcast { get; set; }

    /// <summary>
    /// This is non-nullable, so a new instance reads DateTime.MinValue until assigned.
    /// </summary>
    public DateTime Timestamp { get; set; }

    public bool IsDownload { get; set; }

    public bool IsDeltaServe { get; set; }

    #endregion

    #region User Base Properties

    /// <summary>
    /// Each audit Id here backs a navigation of the same stem on PassengerRouteTransportCommon. The
    /// user, employee and employer references are stored separately, and no rule here requires them
    /// to agree.
    /// </summary>
    public Guid? CreatedByUserId { get; set; }

    public Guid? ModifiedByUserId { get; set; }

    public Guid? CreatedByEmployeeId { get; set; }

    public Guid? CreatedByEmployerId { get; set; }

    public Guid? ModifiedByEmployeeId { get; set; }

    public Guid? ModifiedByEmployerId { get; set; }

    #endregion
}

/// <summary>
/// Represents a passenger's travel route entity.
/// </summary>
public class PassengerRouteTransportCommon : PassengerRouteTransportCommonBase, IMainSubCategoryBaseEntity<SubCategoryCore, Guid>
{
    // Navigational properties with ForeignKey attribute

    /// <summary>
    /// Gets or sets the subcategory core information for this travel route transport.
    /// </summary>
    [ForeignKey("SubcategoryTypeId")]
    public SubCategoryCore? SubcategoryType { get; set; }

    /// <summary>
    /// Gets or sets the subcategory information for this travel route transport.
    /// </summary>
    [ForeignKey("SubcategoryId")]
    public SubCategoryCore? SubCategory { get; set; }

    /// <summary>
    /// Gets or sets the travel route information for this travel route transport.
    /// </summary>
    [ForeignKey("TravelRouteId")]
    public ITravelRoute? TravelRoute { get; set; }

    /// <summary>
    /// Gets or sets the travel route path information for this travel route transport.
    /// </summary>
    [ForeignKey("TravelRoutePathId")]
    public ITravelRoutePath? TravelRoutePath { get; set; }

    /// <summary>
    /// Gets or sets the geo location addressing information for this travel route transport.
    /// </summary>
    [ForeignKey("StopLocationId")]
    public IGeoLocation? StopLocation { get; set; }

    /// <summary>
    /// Gets or sets the linking key in information for this travel route transport.
    /// </summary>
    [ForeignKey("LinkInId")]
    public ILinkingKey? LinkIn { get; set; }

    /// <summary>
    /// Gets or sets the linking key out information for this travel route transport.
    /// </summary>
    [ForeignKey("LinkOutId")]
    public ILinkingKey? LinkOut { get; set; }

    /// <summary>
    /// Gets or sets the privacy policy information for this privacy policy.
    /// </summary>
    [ForeignKey("PrivacyPolicyId")]
    public IPrivacyPolicy? PrivacyPolicy { get; set; }

    /// <summary>
    /// Gets or sets the proposer's consent information for this role.
    /// </summary>
    [ForeignKey("ProposerConsentId")]
    public IConsent? ProposerConsent { get; set; }

    /// <summary>
    /// Gets or sets the transaction's consent information for this role.
    /// </summary>
    [ForeignKey("TransactionConsentId")]
    public IConsent? TransactionConsent { get; set; }

    /// <summary>
    /// Gets or sets the object's consent information for this role.
    /// </summary>
    [ForeignKey("ObjectConsentId")]
    public IConsent? ObjectConsent { get; set; }

    /// <summary>
    /// Gets or sets the action information for this transaction status.
    /// </summary>
    [ForeignKey("ActionId")]
    public IAction? Action { get; set; }

    /// <summary>
    /// Gets or sets the event information for this transaction status.
    /// </summary>
    [ForeignKey("EventId")]
    public IEvent? Event { get; set; }

    /// <summary>
    /// Gets or sets the activity information for this transaction status.
    /// </summary>
    [ForeignKey("ActivityId")]
    public IActivity? Activity { get; set; }

    /// <summary>
    /// Gets or sets the contract information for this transaction status.
    /// </summary>
    [ForeignKey("ContractId")]
    public IContract? Contract { get; set; }

    /// <summary>
    /// Gets or sets the current status information for this transaction status.
    /// </summary>
    [ForeignKey("CurrentStatusId")]
    public IStatus? CurrentStatus { get; set; }

    /// <summary>
    /// Gets or sets the current categorical status information for this transaction status.
    /// </summary>
    [ForeignKey("CurrentCommStatusId")]
    public ICommStatus? CurrentCommStatus { get; set; }

    /// <summary>
    /// Gets or sets the approved employee ID for this approbation.
    /// </summary>
    [ForeignKey("ApprovedByEmployeeId")]
    public IEmployee? ApprovedByEmployee { get; set; }

    /// <summary>
    /// Gets or sets the approved employer ID for this approbation.
    /// </summary>
    [ForeignKey("ApprovedByEmployerId")]
    public IEmployer? ApprovedByEmployer { get; set; }

    /// <summary>
    /// Gets or sets the created user ID for this user base entity.
    /// </summary>
    [ForeignKey("CreatedByUserId")]
    public IUser? CreatedByUser { get; set; }

    /// <summary>
    /// Gets or sets the modified user ID for this user base entity.
    /// </summary>
    [ForeignKey("ModifiedByUserId")]
    public IUser? ModifiedByUser { get; set; }

    /// <summary>
    /// Gets or sets the created employee ID for this user base entity.
    /// </summary>
    [ForeignKey("CreatedByEmployeeId")]
    public IEmployee? CreatedByEmployee { get; set; }

    /// <summary>
    /// Gets or sets the created employer ID for this user base entity.
    /// </summary>
    [ForeignKey("CreatedByEmployerId")]
    public IEmployer? CreatedByEmployer { get; set; }

    /// <summary>
    /// Gets or sets the modified employee ID for this user base entity.
    /// </summary>
    [ForeignKey("ModifiedByEmployeeId")]
    public IEmployee? ModifiedByEmployee { get; set; }

    /// <summary>
    /// Gets or sets the modified employer ID for this user base entity.
    /// </summary>
    [ForeignKey("ModifiedByEmployerId")]
    public IEmployer? ModifiedByEmployer { get; set; }
}
