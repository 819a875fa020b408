using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using NpgsqlTypes;
// EF and DB specific
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.FreightManagement.Interface;
using FenlaLin.Domain.Enums;


namespace FenlaLin.Domain.Entities.FreightManagement
{
    /// <summary>
    /// Shared scalar shape for freight routes, reused by the entity, the detailed DTO, the short
    /// DTO and the model. Any property added here appears in all four, including in the serialised
    /// short DTOs. Navigation objects belong in the derived classes, not here.
    /// </summary>
    public abstract class FreightRouteCommonBase : MainSubCategoryBaseEntity, IFreightRoute
    {
        #region Keys of related tables
        /// <summary>
        /// Fixed key identifying the freight route entity type. It must stay unique among entities
        /// and must not change once records reference it.
        /// </summary>
        public override int EntityKey => 40312;
        #endregion Keys of related tables

        #region SubCategory of FreightRoute
        /// <summary>URN for sub-category type</summary>
        public long? SubcategoryTypeId { get; set; }
        #endregion SubCategory of FreightRoute

        #region Navigations
        /// <summary>Parent FreightRoute association to make hierarchial freight route</summary>
        public Guid? ParentFreightRouteId { get; set; }

        #region From IFreightRoute
        /// <summary>Navigation to associated TravelRoute</summary>
        public Guid? TravelRouteId { get; set; }

        /// <summary>Navigation to route operator</summary>
        public Guid? RouteOperatorConsentId { get; set; }

        /// <summary>Navigation to route operator</summary>
        public Guid? RouteOperatorId { get; set; }

        /// <summary>Navigation to passenger hub</summary>
        public Guid? PassengerHubConsentId { get; set; }

        /// <summary>Navigation to passenger hub</summary>
        public Guid? PassengerHubId { get; set; }
        #endregion From IFreightRoute
        #endregion Navigations

        #region Service Type of IFreightRoute
        /// <summary>Is short distance service for limited stops (default: false)</summary>
        public bool? IsExpressService { get; set; }

        /// <summary>Is service between events (default: false)</summary>
        public bool? IsInterstationService { get; set; }

        /// <summary>Is local service (default: true)</summary>
        public bool? IsLocal { get; set; }

        /// <summary>Is national service (default: false)</summary>
        public bool? IsNational { get; set; }

        /// <summary>Is international service (default: false)</summary>
        public bool? IsInternational { get; set; }

        /// <summary>Is inbound service (default: false)</summary>
        public bool? IsInbound { get; set; }

        /// <summary>Is outbound service (default: false)</summary>
        public bool? IsOutbound { get; set; }

        /// <summary>Is both ways service as  (default: false)</summary>
        public bool? IsBothWays { get; set; }

        /// <summary>Is Roadway service designated for road transport (default: true)</summary>
        public bool? IsRoadway { get; set; }

        /// <summary>Is Cycleway service designated for cycling or cycle transport (default: false)</summary>
        public bool? IsCycleway { get; set; }

        /// <summary>Is Footway service designated for pedestrian walking paths (default: false)</summary>
        public bool? IsFootway { get; set; }

        /// <summary>Is Bridleway service for horse-riding path or horse carriage transport (default: false)</summary>
        public bool? IsBridleway { get; set; }

        /// <summary>Is Railway service designated for railway transport (default: false)</summary>
        public bool? IsRailway { get; set; }

        /// <summary>Is Waterway service designated for water-borne navies (default: false)</summary>
        public bool? IsWaterway { get; set; }

        /// <summary>Is Airway service designated for air transport (default: false)</summary>
        public bool? IsAirway { get; set; }

        /// <summary>Is Intermodel route service combining road, rails, and waterways (default: false)</summary>
        public bool? IsIntermodalRoute { get; set; }
        #endregion Service Type of IFreightRoute

        #region From MainSubCategoryObject
        /// <summary>Optional 2D icon image file path and name. Caution: This is not stored in database.</summary>
        public string? Icon { get; set; }

        /// <summary>Optional Infographic type designated to represent the page element that uses this object</summary>
        public InfographicType Infographic { get; set; }

        /// <summary>Low resolution 2D model image shape of the object. Null value inherits this from parent thesaurus type.</summary>
        public NpgsqlPolygon? ArialPlan2D { get; set; }
        #endregion From MainSubCategoryObject

        #region From AdministrativeData
        /// <summary>Data about administration of transactions in JSONB format</summary>
        [Column(TypeName = "jsonb")]
        public string? AdministrativeData { get; set; }
        #endregion From AdministrativeData

        #region Route Planning
        /// <summary>URN for privacy policy for transaction or contract</summary>
        public Guid? PrivacyPolicyId { get; set; }

        /// <summary>URN for consent to propose, mandate, accept, invest, provide/share right to use the resource object/product/service, or share an idea or opportunity, for transaction or contract. Validity of proposal or transaction can be justified by directly referring (pointing to, linking to) to right or record of a proposer's consent (agreement) or a consent collection.</summary>
        public Guid? ProposerConsentId { get; set; }

        /// <summary>URN for proposer of route, business service, or service</summary>
        public Guid? ProposerId { get; set; }

        /// <summary>Key of proposer of route, business service, or service</summary>
        public long? ProposerKey { get; set; }

        /// <summary>URN for consent to perform, offer, or avail transaction (service). Validity of transaction can be justified by directly referring (pointing to, linking to) to right or record of a consent (agreement) or a consent collection.</summary>
        public Guid? TransactionConsentId { get; set; }

        /// <summary>URN for transaction or performance e.g. service, sales-purchasing, lease, registrations</summary>
        public Guid? TransactionId { get; set; }

        /// <summary>Key of transaction or performance e.g. service, sales-purchasing, lease, registrations</summary>
        public long? TransactionKey { get; set; }

        /// <summary>URN for consent to avail or change right to use the resource object/product/service. Validity of legality of the use or financial rights on the object can be justified by directly referring (pointing to, linking to) to right or record of a consent (agreement) or a consent collection.</summary>
        public Guid? ObjectConsentId { get; set; }

        /// <summary>URN for object (good, property, service or other business activity e.g. product or service) affiliated to the business service provided, sold, leased, rent, or in use by the user</summary>
        public Guid? ObjectId { get; set; }

        /// <summary>Key of object (good, property, service or other business activity e.g. product or service) affiliated to the business service provided, sold, leased, rent, or in use by the user</summary>
        public long? ObjectAffiliationKey { get; set; }

        //Common -------------------------------------------
        [Column(TypeName = "jsonb")]
        public string? Route { get; set; }

        /// <summary>
        /// Npgsql point stored in a PostgreSQL point column. A null value means the point is
        /// unknown, not that it lies at the origin.
        /// </summary>
        public NpgsqlPoint? StartLocation { get; set; }

        /// <summary>
        /// Last reported position, nullable like the start and end locations.
        /// </summary>
        public NpgsqlPoint? CurrentLocation { get; set; }

        /// <summary>
        /// Planned end point, in the same point type as StartLocation.
        /// </summary>
        public NpgsqlPoint? EndLocation { get; set; }

        /// <summary>
        /// Typed as a line segment between two points, not as a numeric length. Any length has to
        /// be computed from the segment's endpoints.
        /// </summary>
        public NpgsqlLSeg? Distance { get; set; }

        /// <summary>
        /// Geo-location key with no navigation property declared in the classes shown.
        /// </summary>
        public Guid? GeoLocationId { get; set; }

        /// <summary>
        /// Dictionary persisted as jsonb. Values are untyped objects, so after a round trip they
        /// come back as JSON elements rather than their original CLR types.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public Dictionary<string, object>? ExtendedData { get; set; }
        #endregion Route Planning

        #region From ItemTransitExchangeTracker
        /// <summary>Exchange name if routing via exchanger, e.g. topic</summary>
        public string? ExchangeName { get; set; }

        /// <summary>RoutingKey in topic or direct exchange</summary>
        public string? RoutingKey { get; set; }

        /// <summary>Headers in routing header exchange</summary>
        public string? Headers { get; set; }

        /// <summary>Message type</summary>
        public string? MessageType { get; set; }

        /// <summary>Priority, between 0 to 10. Default 0 for lowest or best-effort.</summary>
        public int? Priority { get; set; }

        /// <summary>Reply to queue name, if return channel expected. Assign at binding time.</summary>
        public string? ReplyToQueue { get; set; }

        /// <summary>Is physical Queue persisted (Default false)</summary>
        public bool? IsPersisted { get; set; }

        /// <summary>Item expirable on certain time</summary>
        [DataType("timestamptz")]
        public DateTime? ExpirationTime { get; set; }
        #endregion From ItemTransitExchangeTracker

        #region From MasterTransitExchangeItem
        /// <summary>Accounting key which aggregator like Invoice number on checkout</summary>
        public int? AccountingKey { get; set; }

        /// <summary>URN in sibling-parent relation are used for cascade update or delete of all descandents</summary>
        public Guid? ParentCorrelationId { get; set; }

        /// <summary>While data transfer across a route, all dynamic masters (factors) and log are saved against this common id</summary>
        public Guid? CorrelationId { get; set; }

        /// <summary>
        /// Tracking number stored as a Guid, not as a readable code.
        /// </summary>
        public Guid? TrackingNumber { get; set; }

        /// <summary>Navigation to associated Action</summary>
        public Guid? ActionId { get; set; } // Action
        /// <summary>Navigation to associated Event</summary>
        public Guid? EventId { get; set; }
        /// <summary>Navigation to associated Activity</summary>
        public Guid? ActivityId { get; set; }
        /// <summary>Navigation to associated Contract</summary>
        public Guid? ContractId { get; set; }
        /// <summary>Domain driven state as sum of all states (Action*0.51 + Event*0.34 + Activity*0.13)</summary>
        public int CurrentState { get; set; }
        /// <summary>Reference to mapped CurrentState</summary>
        public Guid? CurrentStatusId { get; set; }

        /// <summary>Navigation to associated Communication Transaction Status like Canceled, Expired, Online, Opened, Closed</summary>
        public Guid? CurrentCommStatusId { get; set; }
        #endregion From MasterTransitExchangeItem

        #region Additional fields
        /// <summary>Certification class level (Default None)</summary>
        public Certification Certification { get; set; }
        #endregion Additional fields

        #region From ProposedObject
        /// <summary>Is requisite to notify interested by default or by business process. Default false</summary>
        public bool? IsRequisite { get; set; }

        /// <summary>Navigation to associated approved status of the request</summary>
        public bool? IsApproved { get; set; }

        /// <summary>Date-Time of approval</summary>
        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }

        /// <summary>Navigation to field user who approved the request</summary>
        public Guid? ApprovedByEmployeeId { get; set; }

        /// <summary>Navigation to field userwho approved the request</summary>
        public Guid? ApprovedByEmployerId { get; set; }
        #endregion From ProposedObject

        #region From Sync
        /// <summary>Provided when requested to mark delta version, mostly at server side only</summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }

        /// <summary>Client side generated refrence sync number for conflict resolution. Can replicate after next get/download but only if the new entity not used (post-inserted/updated) at client, helps in data-conflict resolution as well</summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }

        /// <summary>Broadcast to recipients from central broker</summary>
        public bool IsBroadcast { get; set; }

        /// <summary>DateTime data is published or broadcast to recipients from central broker</summary>
        public DateTime Timestamp { get; set; }

        /// <summary>Can be downloaded (if true) e.g. Images, Large-Object Icons</summary>
        public bool IsDownload { get; set; }

        /// <summary>Can serve delta/difference sync by SyncId (e.g. Have monthly tan for versioning if spatial/geometry/map data)</summary>
        public bool IsDeltaServe { get; set; }
        #endregion From Sync

        #region Additional Navigations
        #region From ApprovalSignature
        /// <summary>Navigation to User who created the record</summary>
        public Guid? CreatedByUserId { get; set; }

        /// <summary>Navigation to User who modified the record</summary>
        public Guid? ModifiedByUserId { get; set; }

        /// <summary>Navigation to Created By Employee</summary>
        public Guid? CreatedByEmployeeId { get; set; }

        /// <summary>Navigation to Created By Employer</summary>
        public Guid? CreatedByEmployerId { get; set; }

        /// <summary>Navigation to Modified By Employee</summary>
        public Guid? ModifiedByEmployeeId { get; set; }

        /// <summary>Navigation to Modified By Employer</summary>
        public Guid? ModifiedByEmployerId { get; set; }
        #endregion From ApprovalSignature
        #endregion Additional Navigations
    }
}
