/*
 * Holds the scalar columns of an itinerary, as an abstract base implementing IItinerary. Beyond
 * the keys, times, message routing, approval, sync and audit columns it shares with
 * ItineraryActivityCommonBase, it adds link keys, calendar parts of a schedule, recurrence
 * settings and goods or service flags. Unlike the activity base it gives some properties starting
 * values, so a new instance is not all defaults. No navigation properties are declared here.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.UserManagement.Interface;

namespace FenlaLin.Domain.Entities.StateManagement
{
    public abstract class ItineraryCommonBase : Domain.Entities.Base.MainSubCategoryBaseEntity, IItinerary
    {
        /// <summary>
        /// Fixed value 29210, distinct from the 29214 of ItineraryActivityCommonBase.
        /// </summary>
        public override int EntityKey { get { return 29210; } }

        public long? SubcategoryTypeId { get; set; }

        public Guid? ParentItineraryId { get; set; }

        /// <summary>
        /// LinkInId and LinkOutId are long, not Guid like most other keys here.
        /// </summary>
        public long? LinkInId { get; set; }

        public long? LinkOutId { get; set; }

        public string? Icon { get; set; }
        public Enums.InfographicType Infographic { get; set; }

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

        [DataType("timestamptz")]
        public DateTimeOffset? StartDateTime { get; set; }

        [DataType("timestamptz")]
        public DateTimeOffset? EndDateTime { get; set; }

        public TimeSpan? TimeDuration { get; set; } // For PostgreSQL INTERVAL type

        public int? NumberOfSlots { get; set; }
        public int? NumberOfShifts { get; set; }

        public string? TimeZoneId { get; set; }

        /// <summary>
        /// Same as the language default for bool.
        /// </summary>
        public bool IsAllDayEvent { get; set; } = false;

        public DateTimeOffset? StartUtc { get; set; }
        public DateTimeOffset? EndUtc { get; set; }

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

        /// <summary>
        /// Year is the only non-nullable calendar part, so a new itinerary has Year 0 until set;
        /// the finer parts from DayOfYear to MinOfHour may each be left null.
        /// </summary>
        public int Year { get; set; }
        public int? DayOfYear { get; set; }
        public int? WeekOfYear { get; set; }
        public int? DayOfMonth { get; set; }
        public int? HourOfDay { get; set; }
        public int? MinOfHour { get; set; }

        public bool? IsUnavailable { get; set; }

        /// <summary>
        /// Interval, Occurrence, Frequency and CronExpression can all be set at once; nothing in
        /// this class chooses between the field-based and cron-based recurrence or checks that they
        /// agree.
        /// </summary>
        public int? Interval { get; set; }
        public int? Occurrence { get; set; }
        public Domain.Interfaces.SchedulingFrequency? Frequency { get; set; }

        public string? CronExpression { get; set; }

        public Domain.Interfaces.Month? MonthOfYear { get; set; }
        /// <summary>
        /// The property shares its name with the System.DayOfWeek type it uses, which C# allows.
        /// </summary>
        public DayOfWeek? DayOfWeek { get; set; }

        /// <summary>
        /// Four independent nullable flags; nothing here stops several from being true at once.
        /// </summary>
        public bool? IsAccount { get; set; }
        public bool? IsGoods { get; set; }
        public bool? IsService { get; set; }
        public bool? IsProduct { get; set; }

        public Enums.Certification Certification { get; set; }

        /// <summary>
        /// Starts as false rather than null on a new instance, though null can still be assigned.
        /// </summary>
        public bool? IsRequisite { get; set; } = false;
        public bool? IsApproved { get; set; }

        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }

        public Guid? ApprovedByEmployeeId { get; set; }
        public Guid? ApprovedByEmployerId { get; set; }

        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }

        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }

        public bool IsBroadcast { get; set; } = false;
        /// <summary>
        /// Evaluated per instance at construction, so each new itinerary gets the UTC time it was
        /// created; when a stored row is loaded, the stored value replaces it.
        /// </summary>
        public DateTime Timestamp { get; set; } = DateTime.UtcNow;
        public bool IsDownload { get; set; } = false;
        public bool IsDeltaServe { get; set; } = false;

        public Guid? CreatedByUserId { get; set; }
        public Guid? ModifiedByUserId { get; set; }

        public Guid? CreatedByEmployeeId { get; set; }
        public Guid? CreatedByEmployerId { get; set; }
        public Guid? ModifiedByEmployeeId { get; set; }
        public Guid? ModifiedByEmployerId { get; set; }
    }
}
