/*
 * Declares the shared columns of the sport-venue record as an abstract base, so the entity, its
 * DTOs and its model all carry the same scalar data. On top of MainSubCategoryBaseEntity it adds
 * the properties behind its many interfaces: link and consent keys, affiliations, route and
 * location, time span, message routing, correlation and state, schedule, approval, synchronisation
 * and audit ids. Every member is a plain auto-property, and EntityKey is a fixed constant.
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
    public abstract class SportVenueCommonBase : MainSubCategoryBaseEntity, ISportVenue, INavigationAccessPath, IObjectAffiliation, ITransactionAffiliation, IProposerAffiliation, IBaseTracker, IKey, ICorrelation, ITrack, IVersion, IStateFul, ITimeDuration, ITime, IFlexDataRoute, ITransitRoute, IMassTransitRoute, ITransactionStatus, IScheduleDimension, IApprobationBase, IDataSynchronization, IUserBase, IEmployeeBase
    {
        /// <summary>
        /// Constant for this type; the facility base returns 20219 instead.
        /// </summary>
        public override int EntityKey => 20218;

        #region Domain Properties 

        public long? SubcategoryTypeId { get; set; }
        public Guid? SportId { get; set; }
        public Guid? VenueConsentId { get; set; }
        /// <summary>
        /// NumberOfVenue is a non-nullable int, so an unset record reads 0 rather than null, unlike
        /// VenueId beside it.
        /// </summary>
        public int NumberOfVenue { get; set; }
        public Guid? VenueId { get; set; }
        public bool? IsHired { get; set; }
        public long? LinkInId { get; set; }
        public long? LinkOutId { get; set; }
        public string LinkingMessage { get; set; }
        public int? LinkingMessageLingoKey { get; set; }
        public string Icon { get; set; }
        public InfographicType Infographic { get; set; }
        public Guid? PrivacyPolicyId { get; set; }
        public Guid? ProposerConsentId { get; set; }
        /// <summary>
        /// Each affiliation appears twice, as a Guid? id and as a long? key, and nothing here keeps
        /// the two in step.
        /// </summary>
        public Guid? ProposerId { get; set; }
        public long? ProposerKey { get; set; }
        public Guid? TransactionConsentId { get; set; }
        public Guid? TransactionId { get; set; }
        public long? TransactionKey { get; set; }
        public Guid? ObjectConsentId { get; set; }
        public Guid? ObjectId { get; set; }
        public long? ObjectAffiliationKey { get; set; }

        /// <summary>
        /// Route is mapped to a PostgreSQL jsonb column but held as a raw string, so this class
        /// neither parses nor checks its JSON.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string Route { get; set; }
        /// <summary>
        /// The locations use Npgsql's point type, an x and y pair. Distance is an NpgsqlLSeg, a
        /// segment with two endpoints, not a single length.
        /// </summary>
        public NpgsqlPoint? StartLocation { get; set; }
        public NpgsqlPoint? CurrentLocation { get; set; }
        public NpgsqlPoint? EndLocation { get; set; }
        public NpgsqlLSeg? Distance { get; set; }
        public Guid? GeoLocationId { get; set; }

        /// <summary>
        /// Start and end are DateTimeOffset and carry the custom data type name timestamptz, while
        /// StartUtc and EndUtc below have no such marker.
        /// </summary>
        [DataType("timestamptz")]
        public DateTimeOffset? StartDateTime { get; set; }
        [DataType("timestamptz")]
        public DateTimeOffset? EndDateTime { get; set; }
        public TimeSpan? TimeDuration { get; set; }
        public int? NumberOfSlots { get; set; }
        public int? NumberOfShifts { get; set; }
        public string TimeZoneId { get; set; }
        public bool IsAllDayEvent { get; set; }
        public DateTimeOffset? StartUtc { get; set; }
        public DateTimeOffset? EndUtc { get; set; }

        /// <summary>
        /// ExtendedData is a string-keyed dictionary of arbitrary values stored as jsonb, so its
        /// contents have to serialise to JSON.
        /// </summary>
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
        /// CurrentState is a plain int defaulting to 0, separate from the nullable status and
        /// comm-status links after it.
        /// </summary>
        public int CurrentState { get; set; }
        public Guid? CurrentStatusId { get; set; }
        public Guid? CurrentCommStatusId { get; set; }

        /// <summary>
        /// Year is required and defaults to 0, while the finer parts are nullable. DayOfWeek is the
        /// System.DayOfWeek enum and MonthOfYear the project's Month enum.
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
        public SchedulingFrequency? Frequency { get; set; }
        public string CronExpression { get; set; }
        public Month? MonthOfYear { get; set; }
        public DayOfWeek? DayOfWeek { get; set; }

        public Certification Certification { get; set; }
        public bool? IsRequisite { get; set; }
        public bool? IsApproved { get; set; }
        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }
        public Guid? ApprovedByEmployeeId { get; set; }
        public Guid? ApprovedByEmployerId { get; set; }

        /// <summary>
        /// Version and SyncId are marked as database-generated identity values, so the database
        /// assigns them on insert.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }
        public bool IsBroadcast { get; set; }
        /// <summary>
        /// Timestamp is a DateTime, not a DateTimeOffset like the schedule start and end, so it
        /// carries no offset of its own.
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
