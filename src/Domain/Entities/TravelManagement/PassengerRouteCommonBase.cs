/*
 * Declares the columns of a passenger route once for every type derived from it, including the
 * PassengerRouteCommon entity. It shares the category, identity number and mode-of-travel fields
 * of the integrated travel service base. It also shares its consent, affiliation, messaging,
 * correlation, state, approval, sync and audit fields. On top of these it adds a parent route link
 * for chaining legs, a travel route, and a route operator and passenger hub with their consents.
 * It also adds service-scope and direction flags and a jsonb route with start, current and end
 * points, but it has no scheduling time fields.
 */
using NpgsqlTypes;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.TravelManagement.Interface;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.TravelManagement
{

    public abstract class PassengerRouteCommonBase : MainSubCategoryBaseEntity
        , IPassengerRoute, INavigationAccessPath, IObjectAffiliation, ITransactionAffiliation, IProposerAffiliation
        , IBaseTracker, IKey, ICorrelation, ITrack, IVersion, IStateFul, IFlexDataRoute, ITransitRoute, IMassTransitRoute
        , ITransactionStatus, IApprobationBase, IDataSynchronization, IUserBase, IEmployeeBase
    {
        /// <summary>
        /// A fixed per-type constant, distinct from the 40403 used by the integrated travel service
        /// base; derived types inherit it unchanged.
        /// </summary>
        public override int EntityKey => 40416;

        public long? SubcategoryTypeId { get; set; }
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int PassengerRouteNo { get; set; }
        /// <summary>
        /// Null for a route with no parent; when set, it links this route to another passenger
        /// route through the entity's ParentPassengerRoute navigation.
        /// </summary>
        public Guid? ParentPassengerRouteId { get; set; }
        public Guid? TravelRouteId { get; set; }
        /// <summary>
        /// The operator and the hub each pair a consent id, which the entity links by a navigation,
        /// with a target id that stays a plain column.
        /// </summary>
        public Guid? RouteOperatorConsentId { get; set; }
        public Guid? RouteOperatorId { get; set; }
        public Guid? PassengerHubConsentId { get; set; }
        public Guid? PassengerHubId { get; set; }

        /// <summary>
        /// These scope and direction flags are independent nullable values; nothing here derives
        /// IsBothWays from IsInbound and IsOutbound or keeps the scope flags mutually exclusive.
        /// </summary>
        public bool? IsExpressService { get; set; }
        public bool? IsInterstationService { get; set; }
        public bool? IsLocal { get; set; }
        public bool? IsNational { get; set; }
        public bool? IsInternational { get; set; }
        public bool? IsInbound { get; set; }
        public bool? IsOutbound { get; set; }
        public bool? IsBothWays { get; set; }

        public bool? IsRoadway { get; set; }
        public bool? IsCycleway { get; set; }
        public bool? IsFootway { get; set; }
        public bool? IsBridleway { get; set; }
        public bool? IsRailway { get; set; }
        public bool? IsWaterway { get; set; }
        public bool? IsAirway { get; set; }
        public bool? IsIntermodalRoute { get; set; }

        public string Icon { get; set; }
        public InfographicType Infographic { get; set; }
        public NpgsqlPolygon? ArialPlan2D { get; set; }
        [Column(TypeName = "jsonb")]
        public string AdministrativeData { get; set; }

        public Guid? PrivacyPolicyId { get; set; }
        public Guid? ProposerConsentId { get; set; }
        public Guid? ProposerId { get; set; }
        public long? ProposerKey { get; set; }
        public Guid? TransactionConsentId { get; set; }
        public Guid? TransactionId { get; set; }
        public long? TransactionKey { get; set; }
        public Guid? ObjectConsentId { get; set; }
        public Guid? ObjectId { get; set; }
        public long? ObjectAffiliationKey { get; set; }

        /// <summary>
        /// Stored as jsonb, so a non-null value must be valid JSON or PostgreSQL rejects the row;
        /// the points and the line segment below are separate columns and are not derived from it.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string Route { get; set; }
        public NpgsqlPoint? StartLocation { get; set; }
        public NpgsqlPoint? CurrentLocation { get; set; }
        public NpgsqlPoint? EndLocation { get; set; }
        /// <summary>
        /// A two-point line segment, not a numeric length.
        /// </summary>
        public NpgsqlLSeg? Distance { get; set; }
        public Guid? GeoLocationId { get; set; }

        [Column(TypeName = "jsonb")]
        public Dictionary<string, object> ExtendedData { get; set; }
        public string ExchangeName { get; set; }
        public string RoutingKey { get; set; }
        public string Headers { get; set; }
        public string MessageType { get; set; }
        public int? Priority { get; set; }
        public string ReplyToQueue { get; set; }
        public bool? IsPersisted { get; set; }
        [DataType("timestamptz")]
        public DateTime? ExpirationTime { get; set; }
        public int? AccountingKey { get; set; }

        public Guid? ParentCorrelationId { get; set; }
        public Guid? CorrelationId { get; set; }
        public Guid? TrackingNumber { get; set; }

        public Guid? ActionId { get; set; }
        public Guid? EventId { get; set; }
        public Guid? ActivityId { get; set; }
        public Guid? ContractId { get; set; }
        /// <summary>
        /// Non-nullable with a default of 0, and kept separately from the nullable CurrentStatusId
        /// link.
        /// </summary>
        public int CurrentState { get; set; }
        public Guid? CurrentStatusId { get; set; }
        public Guid? CurrentCommStatusId { get; set; }

        public Certification Certification { get; set; }
        public bool? IsRequisite { get; set; }
        public bool? IsApproved { get; set; }
        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }
        public Guid? ApprovedByEmployeeId { get; set; }
        public Guid? ApprovedByEmployerId { get; set; }

        /// <summary>
        /// Version and SyncId are generated by the database on insert, so a 0 set in code is
        /// replaced by the stored value read back after saving.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }
        public bool IsBroadcast { get; set; }
        /// <summary>
        /// An unset Timestamp is DateTime.MinValue, not null.
        /// </summary>
        public DateTime Timestamp { get; set; }
        public bool IsDownload { get; set; }
        public bool IsDeltaServe { get; set; }

        public Guid? CreatedByUserId { get; set; }
        public Guid? ModifiedByUserId { get; set; }
        public Guid? CreatedByEmployeeId { get; set; }
        public Guid? CreatedByEmployerId { get; set; }
        public Guid? ModifiedByEmployeeId { get; set; }
        public Guid? ModifiedByEmployerId { get; set; }
    }
}
