/*
 * Holds the column set for an apparatus attached to a sport: sport and apparatus ids, a count,
 * hired and installed flags, and inbound and outbound link ids with a message. It also carries the
 * consent, location, time, messaging, correlation, approval and audit fields that
 * PlayerSportSegmentCommonBase has. The class is abstract and only stores values; no member
 * computes or validates anything. The shared fields are declared again here, not inherited from
 * the segment base, so a change to one of them has to be made in both classes.
 */
using System;
using System.Collections.Generic;

using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;

using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;

using FenlaLin.Domain.Entities.SportsManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Contracts;

namespace FenlaLin.Domain.Entities.SportsManagement
{
    /// <summary>
    /// Unlike the segment base, this class has no Guid SubCategoryTypeId next to its long
    /// SubcategoryTypeId.
    /// </summary>
    public abstract class SportApparatusCommonBase : MainSubCategoryBaseEntity, ISportApparatus
    {
        /// <summary>
        /// Differs from the segment's key, so the two types return different values from the same
        /// EntityKey member.
        /// </summary>
        public override int EntityKey { get { return 20216; } }

        // ISportApparatus
        public Guid? SportId { get; set; }

        public long? SubcategoryTypeId { get; set; }

        /// <summary>
        /// A fourth consent, alongside the proposer, transaction and object consents declared
        /// below.
        /// </summary>
        public Guid? ApparatusConsentId { get; set; }

        /// <summary>
        /// Not nullable, so a new instance holds zero until it is set; no range is checked here.
        /// </summary>
        public int NumberOfApparatus { get; set; }

        public Guid? ApparatusId { get; set; }

        /// <summary>
        /// Nullable flags, so null is a third state, separate from true and false.
        /// </summary>
        public bool? IsHired { get; set; }
        public bool? IsInstalled { get; set; }

        /// <summary>
        /// The link ids are longs, unlike the Guid references elsewhere in this class;
        /// LinkingMessage and LinkingMessageLingoKey are stored side by side, and neither is filled
        /// from the other.
        /// </summary>
        public long? LinkInId { get; set; }
        public long? LinkOutId { get; set; }

        public string? LinkingMessage { get; set; }
        public int? LinkingMessageLingoKey { get; set; }

        public string? Icon { get; set; }
        /// <summary>
        /// Set explicitly to InfographicType.None, whereas the segment base leaves Infographic at
        /// the enum's default value.
        /// </summary>
        public InfographicType Infographic { get; set; } = InfographicType.None;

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

        // Navigational Access Path
        [Column(TypeName = "jsonb")]
        public string? Route { get; set; }

        // Time
        public NpgsqlTypes.NpgsqlPoint? StartLocation { get; set; }
        public NpgsqlTypes.NpgsqlPoint? CurrentLocation { get; set; }
        public NpgsqlTypes.NpgsqlPoint? EndLocation { get; set; }
        /// <summary>
        /// As in the segment base, this line segment is set independently of the start and end
        /// points.
        /// </summary>
        public NpgsqlTypes.NpgsqlLSeg? Distance { get; set; }
        public Guid? GeoLocationId { get; set; }

        [DataType("timestamptz")]
        public DateTimeOffset? StartDateTime { get; set; }
        [DataType("timestamptz")]
        public DateTimeOffset? EndDateTime { get; set; }

        public TimeSpan? TimeDuration { get; set; }
        public int? NumberOfSlots { get; set; } = null;
        public int? NumberOfShifts { get; set; } = null;

        public string? TimeZoneId { get; set; }

        public bool IsAllDayEvent { get; set; }
        /// <summary>
        /// The UTC pair is stored apart from the local times and TimeZoneId, and no conversion
        /// happens here.
        /// </summary>
        public DateTimeOffset? StartUtc { get; set; }
        public DateTimeOffset? EndUtc { get; set; }

        // End Time


        // TransitRoute 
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

        // Correlation
        public int? AccountingKey { get; set; }
        public Guid? ParentCorrelationId { get; set; }

        public Guid? CorrelationId { get; set; }
        public Guid? TrackingNumber { get; set; }
        public Guid? ActionId { get; set; }
        public Guid? EventId { get; set; }
        public Guid? ActivityId { get; set; }
        public Guid? ContractId { get; set; }

        // StateFul
        public int CurrentState { get; set; }
        public Guid? CurrentStatusId { get; set; }
        public Guid? CurrentCommStatusId { get; set; }

        public Certification Certification { get; set; } = Certification.None;

        public bool? IsRequisite { get; set; }

        public bool? IsApproved { get; set; }

        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; } = null;

        public Guid? ApprovedByEmployeeId { get; set; }
        public Guid? ApprovedByEmployerId { get; set; }

        // Trackable Entity
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }

        /// <summary>
        /// Generated by the database on insert, like Version.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }

        public bool IsBroadcast { get; set; }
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
