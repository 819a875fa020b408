/*
 * Declares the shared columns of the sport-facility record as an abstract base. It follows the
 * layout of SportVenueCommonBase but has facility keys where that class has venue keys. It also
 * adds a binary Thumbnail, the IPrimaryDecisionBox interface and four nullable flags for account,
 * goods, service and product. Every member is a plain auto-property, and EntityKey is a fixed
 * constant.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using NpgsqlTypes;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.SportsManagement.Interface;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.SportsManagement
{
    public abstract class SportVenueFacilityCommonBase : MainSubCategoryBaseEntity, ISportVenueFacility, INavigationAccessPath, IObjectAffiliation, ITransactionAffiliation, IProposerAffiliation, IBaseTracker, IKey, ICorrelation, ITrack, IVersion, IStateFul, ITimeDuration, ITime, IFlexDataRoute, ITransitRoute, IMassTransitRoute, ITransactionStatus, IPrimaryDecisionBox, IScheduleDimension, IApprobationBase, IDataSynchronization, IUserBase, IEmployeeBase
    {
        /// <summary>
        /// Kept distinct from the venue base's 20218.
        /// </summary>
        public override int EntityKey => 20219;

        #region Domain Properties 

        public long? SubcategoryTypeId { get; set; }
        public Guid? SportId { get; set; }
        /// <summary>
        /// Thumbnail is a raw byte array, which Npgsql maps to bytea. Null means there is no image,
        /// and any image is loaded with the rest of the row's columns.
        /// </summary>
        public byte[] Thumbnail { get; set; }
        public Guid? FacilityConsentId { get; set; }
        /// <summary>
        /// NumberOfFacility is a non-nullable int that reads 0 when unset, while FacilityId and
        /// FacilityConsentId stay null until linked.
        /// </summary>
        public int NumberOfFacility { get; set; }
        public Guid? FacilityId { get; set; }
        public bool? IsHired { get; set; }
        /// <summary>
        /// The LinkIn and LinkOut keys are long?, while most other link ids here are Guid?, so the
        /// two kinds of id cannot be swapped.
        /// </summary>
        public long? LinkInId { get; set; }
        public long? LinkOutId { get; set; }
        public string LinkingMessage { get; set; }
        public int? LinkingMessageLingoKey { get; set; }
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
        /// Route keeps its JSON as an unparsed string in a jsonb column. ExtendedData below uses
        /// the same column type but holds a dictionary.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string Route { get; set; }
        public NpgsqlPoint? StartLocation { get; set; }
        public NpgsqlPoint? CurrentLocation { get; set; }
        public NpgsqlPoint? EndLocation { get; set; }
        /// <summary>
        /// Distance is an NpgsqlLSeg with two endpoints, not a scalar length, so any numeric
        /// distance has to be derived from it.
        /// </summary>
        public NpgsqlLSeg? Distance { get; set; }
        public Guid? GeoLocationId { get; set; }

        [DataType("timestamptz")]
        public DateTimeOffset? StartDateTime { get; set; }
        [DataType("timestamptz")]
        public DateTimeOffset? EndDateTime { get; set; }
        public TimeSpan? TimeDuration { get; set; }
        public int? NumberOfSlots { get; set; }
        public int? NumberOfShifts { get; set; }
        public string TimeZoneId { get; set; }
        public bool IsAllDayEvent { get; set; }
        /// <summary>
        /// StartUtc and EndUtc sit beside StartDateTime and EndDateTime, and nothing here derives
        /// one pair from the other.
        /// </summary>
        public DateTimeOffset? StartUtc { get; set; }
        public DateTimeOffset? EndUtc { get; set; }

        [Column(TypeName = "jsonb")]
        public Dictionary<string, object> ExtendedData { get; set; }
        public string ExchangeName { get; set; }
        public string RoutingKey { get; set; }
        public string Headers { get; set; }
        public string MessageType { get; set; }
        public int? Priority { get; set; }
        public string ReplyToQueue { get; set; }
        public bool? IsPersisted { get; set; }
        /// <summary>
        /// ExpirationTime is a DateTime marked timestamptz, unlike the DateTimeOffset start and end
        /// above.
        /// </summary>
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
        public int CurrentState { get; set; }
        public Guid? CurrentStatusId { get; set; }
        public Guid? CurrentCommStatusId { get; set; }

        public int Year { get; set; }
        public int? DayOfYear { get; set; }
        public int? WeekOfYear { get; set; }
        public int? DayOfMonth { get; set; }
        public int? HourOfDay { get; set; }
        public int? MinOfHour { get; set; }
        public bool? IsUnavailable { get; set; }
        public int? Interval { get; set; }
        public int? Occurrence { get; set; }
        public SchedulingFrequency? Frequency { get; set; }
        public string CronExpression { get; set; }
        public Month? MonthOfYear { get; set; }
        public DayOfWeek? DayOfWeek { get; set; }

        /// <summary>
        /// The four product-kind flags are independent nullable booleans. Nothing here stops
        /// several of them from being true, or all of them from being null.
        /// </summary>
        public bool? IsAccount { get; set; }
        public bool? IsGoods { get; set; }
        public bool? IsService { get; set; }
        public bool? IsProduct { get; set; }

        public Certification Certification { get; set; }
        public bool? IsRequisite { get; set; }
        public bool? IsApproved { get; set; }
        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }
        public Guid? ApprovedByEmployeeId { get; set; }
        public Guid? ApprovedByEmployerId { get; set; }

        /// <summary>
        /// Both Version and SyncId are database-generated identity columns, assigned on insert.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }
        public bool IsBroadcast { get; set; }
        /// <summary>
        /// Timestamp and the Is flags around it are non-nullable, so a new record starts at
        /// DateTime.MinValue and false until they are set.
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
        #endregion
    }
}
