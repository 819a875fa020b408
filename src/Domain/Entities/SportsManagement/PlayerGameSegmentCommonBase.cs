using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.BucketManager;
using FenlaLin.Domain.Entities.BucketManager.Interface;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.SportsManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Entities.WorldAtlas;
using FenlaLin.Domain.Entities.WorldAtlas.Interface;
using FenlaLin.Domain.Entities.AgroManagement.Interface;
using FenlaLin.Domain.Entities.AgroManagement;
using FenlaLin.Domain.Enums;


namespace FenlaLin.Domain.Entities.SportsManagement
{

    /// <summary>
    /// Shared fields for a player's game segment. Most members repeat the contest base field for
    /// field, so the jsonb, geometry and UTC rules there apply here as well.
    /// </summary>
    public abstract class PlayerGameSegmentCommonBase : MainSubCategoryBaseEntity, IPlayerGameSegment 
    {
        /// <summary>
        /// A fixed per-type constant distinct from the contest's key. Every segment record reports
        /// the same value.
        /// </summary>
        public override int EntityKey => 20222;
        
        /// <summary>
        /// This long and the Guid SubCategoryTypeId at the end of the class differ only in the case
        /// of one letter. Code referring to either by name must match the exact casing.
        /// </summary>
        public long? SubcategoryTypeId { get; set; }
        // INFO: Entity specific fields go here..
        public Guid? GameId { get; set; }
        /// <summary>
        /// GameId, TeamId and GamePlayerId are nullable plain ids. This class declares no
        /// navigations for them.
        /// </summary>
        public Guid? TeamId { get; set; }
        public Guid? GamePlayerId { get; set; }
        
        // INFO: Handles LineOfScrimmage, TimeBreak in between
        public int CurrentSegmentNo { get; set; }   
        /// <summary>
        /// CurrentSegmentNo, SegmentSize and OngoingSegmentTracking are non-nullable ints, so each
        /// reads as 0 when unset.
        /// </summary>
        public int SegmentSize { get; set; }
        public int OngoingSegmentTracking { get; set; }

        
        public string Icon { get; set; }
        public InfographicType Infographic { get; set; }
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
        /// Must hold valid JSON text or null, since the column is jsonb. An empty string is
        /// rejected.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string Route { get; set; }

        public NpgsqlTypes.NpgsqlPoint? StartLocation { get; set; }
        public NpgsqlTypes.NpgsqlPoint? CurrentLocation { get; set; }
        public NpgsqlTypes.NpgsqlPoint? EndLocation { get; set; }
        /// <summary>
        /// Stored as a PostgreSQL lseg with two endpoints, not as a scalar distance.
        /// </summary>
        public NpgsqlTypes.NpgsqlLSeg? Distance { get; set; }
        public Guid? GeoLocationId { get; set; }
        
        [DataType("timestamptz")] // Specifies that this property is a time with time zone
        public DateTimeOffset? StartDateTime { get; set; }
        // Corresponding property for the end of the event with timezone support
        [DataType("timestamptz")] // Specifies that this property is a time with time zone
        public DateTimeOffset? EndDateTime { get; set; }

        // Duration of time for each appointment in the day.
        public TimeSpan? TimeDuration { get; set; }
        
        // Total number of time slots each day available for booking.
        // For instance, if the shop is open from 9 AM to 5 PM, and each service lasts 30 minutes,
        // there would be 16 (8 hours * 2) slots available.
        public int? NumberOfSlots { get; set; }
        
        // Shifts within a day, wherein a single staff member serves one customer at a time,
        // and each customer is serviced consecutively.
        public int? NumberOfShifts { get; set; }

        // Gets or sets the time zone ID for the event.
        public string TimeZoneId { get; set; }

        // Determines if the event is an all-day event with no specific start and end times.
        public bool IsAllDayEvent { get; set; }

        #region MassTransit

        /// <summary>
        /// Write these with a zero offset. Npgsql rejects non-UTC DateTimeOffset values for
        /// timestamptz.
        /// </summary>
        public DateTimeOffset?  StartUtc { get; set; }
        public DateTimeOffset?  EndUtc { get; set; }        
        
        /// <summary>
        /// Serialized to jsonb by Npgsql. After a read, values arrive as JSON element types.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public Dictionary<string, object>? ExtendedData { get; set; }
        public string? ExchangeName { get; set; }
        public string? RoutingKey { get; set; }
        public string? Headers { get; set; }
        public string? MessageType { get; set; }
        public int? Priority { get; set; }
        public string? ReplyToQueue { get; set; }
        public bool? IsPersisted { get; set; }
        /// <summary>
        /// The DateTime must have Kind Utc for a timestamptz column, or Npgsql throws on write.
        /// </summary>
        [DataType("timestamptz")]
        public DateTime? ExpirationTime { get; set; }

        #endregion
        
        // Affiliation
        public int? AccountingKey { get; set; } // Gets or sets the AccountingKey property. AccountingKey property, which can either be a legacy system key or a category key, is distinct in that it does not relate to a foreign key within our system.

        // Correlation
        public Guid? ParentCorrelationId { get; set; } // Gets or sets the ParentCorrelationId property.
        public Guid? CorrelationId { get; set; } // Gets or sets the CorrelationId property.
        public Guid? TrackingNumber { get; set; }
        public Guid? ActionId { get; set; }
        public Guid? EventId { get; set; }
        public Guid? ActivityId { get; set; }
        public Guid? ContractId { get; set; }

        /// <summary>
        /// Defaults to 0 when not set, since the int is not nullable.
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
        /// Version and SyncId are generated by the database on insert. Values assigned in code
        /// before insert do not reach the row.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)] 
        public int Version { get; set; }
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)] 
        public int SyncId { get; set; }

        public bool IsBroadcast { get; set; } = false;

        /// <summary>
        /// Defaults to DateTime.MinValue if never assigned.
        /// </summary>
        public DateTime Timestamp { get; set; }

        public bool IsDownload { get; set; } = false;

        public bool IsDeltaServe { get; set; } = false;
        public Guid? CreatedByUserId { get; set; }
        public Guid? ModifiedByUserId { get; set; }
        public Guid? CreatedByEmployeeId { get; set; }

        public Guid? CreatedByEmployerId { get; set; }

        public Guid? ModifiedByEmployeeId { get; set; }

        public Guid? ModifiedByEmployerId { get; set; }

        /// <summary>
        /// Distinct from SubcategoryTypeId above despite the near-identical name. This one is a
        /// Guid, the other a long.
        /// </summary>
        [System.Text.Json.Serialization.JsonPropertyName("subCategoryTypeGuid")]
        public Guid? SubCategoryTypeId { get; set; }
    }
}
