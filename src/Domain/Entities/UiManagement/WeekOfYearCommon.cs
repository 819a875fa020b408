/*
 * Defines a week-of-year record as a persisted entity. WeekOfYearCommonBase holds the scalar
 * columns shared by the entity and its transfer shapes, and WeekOfYearCommon adds navigation
 * properties that bind to those columns by foreign key. The base covers the week's time span and
 * position, proposer, transaction and object affiliation ids, message routing fields, correlation
 * and tracking ids, schedule settings, approval data and audit ids. Every type in this namespace
 * that derives from the base gets any column added here.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.UiManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Enums;

namespace FenlaLin.Domain.Entities.UiManagement
{
    public abstract class WeekOfYearCommonBase : MainSubCategoryBaseEntity,
        IWeekOfYear, INavigationAccessPath, IObjectAffiliation, ITransactionAffiliation, IProposerAffiliation, IFlexDataRoute,
        ITransitRoute, ICorrelation, ITrack, IMassTransitRoute, IScheduleDimension, ITransactionStatus, IApprobationBase
    {
        /// <summary>
        /// Fixed value overriding the base entity's key. It is the same for every instance of this
        /// type and of all its subclasses, including the transfer types.
        /// </summary>
        public override int EntityKey => 20522;

        /// <summary>
        /// Nullable id that WeekOfYearCommon maps to its SubcategoryType navigation through
        /// ForeignKey.
        /// </summary>
        public long? SubcategoryTypeId { get; set; }


        /// <summary>
        /// Both bounds are DateTimeOffset values that carry their own offset. Either bound may be
        /// null, and nothing here checks that the start comes before the end.
        /// </summary>
        [DataType("timestamptz")]
        public DateTimeOffset? StartDateTime { get; set; }


        [DataType("timestamptz")]
        public DateTimeOffset? EndDateTime { get; set; }


        public int WeekOfQuarter { get; set; }


        /// <summary>
        /// Plain stored int that is not computed from the current date here, so it keeps whatever
        /// value was last written.
        /// </summary>
        public int WeeksFromNow { get; set; }


        public decimal WeekPercentageOfYear { get; set; }


        public string? Icon { get; set; }


        public InfographicType Infographic { get; set; }

        /// <summary>
        /// Each affiliation (proposer, transaction, object) is stored as three nullable values: a
        /// consent id that WeekOfYearCommon resolves to an IConsent, the affiliated record's id,
        /// and a numeric key.
        /// </summary>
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
        /// Stored as a PostgreSQL jsonb column. The property has no initializer, so it is null on a
        /// new instance until a dictionary is assigned.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public Dictionary<string, object> ExtendedData { get; set; }


        /// <summary>
        /// The fields from here through ExpirationTime hold message-routing settings. All of them
        /// are nullable, and none is validated in this class.
        /// </summary>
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


        /// <summary>
        /// Ids of the related action, event, activity and contract. Each one is the foreign key for
        /// the matching navigation in WeekOfYearCommon.
        /// </summary>
        public Guid? ActionId { get; set; }


        public Guid? EventId { get; set; }


        public Guid? ActivityId { get; set; }


        public Guid? ContractId { get; set; }


        /// <summary>
        /// CurrentState is a plain int, while the status and comm status are nullable ids resolved
        /// to navigations in WeekOfYearCommon.
        /// </summary>
        public int CurrentState { get; set; }


        public Guid? CurrentStatusId { get; set; }


        public Guid? CurrentCommStatusId { get; set; }


        /// <summary>
        /// Year is a non-nullable int. The finer schedule positions below are nullable, so an unset
        /// day, week, hour or minute stays null rather than becoming zero.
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


        public string? CronExpression { get; set; }


        public Month? MonthOfYear { get; set; }


        public DayOfWeek? DayOfWeek { get; set; }


        public Certification Certification { get; set; }


        public bool? IsRequisite { get; set; }


        public bool? IsApproved { get; set; }


        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }


        /// <summary>
        /// Approver ids, kept separately for employee and employer, each bound to its own
        /// navigation in WeekOfYearCommon.
        /// </summary>
        public Guid? ApprovedByEmployeeId { get; set; }


        public Guid? ApprovedByEmployerId { get; set; }


        /// <summary>
        /// Marked as database-generated identity, so the database assigns Version and SyncId on
        /// insert instead of using values set in code.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }


        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }


        public bool IsBroadcast { get; set; }


        public DateTime Timestamp { get; set; }


        public bool IsDownload { get; set; }


        public bool IsDeltaServe { get; set; }


        /// <summary>
        /// Audit ids for the creator and the last modifier. Each has independent employee and
        /// employer ids tied to navigations in WeekOfYearCommon.
        /// </summary>
        public Guid? CreatedByEmployeeId { get; set; }


        public Guid? CreatedByEmployerId { get; set; }


        public Guid? ModifiedByEmployeeId { get; set; }


        public Guid? ModifiedByEmployerId { get; set; }
    }

    /// <summary>
    /// Adds the entity's navigation properties. Each ForeignKey names a scalar id declared in
    /// WeekOfYearCommonBase, except SubcategoryId, which is not declared there and so is inherited
    /// from higher in the hierarchy.
    /// </summary>
    public class WeekOfYearCommon : WeekOfYearCommonBase, IMainSubCategoryBaseEntity<SubCategoryCore, Guid>
    {
        [ForeignKey(nameof(SubcategoryTypeId))]
        public SubCategoryCore? SubcategoryType { get; set; }


        [ForeignKey(nameof(SubcategoryId))]
        public SubCategoryCore? SubCategory { get; set; }


        /// <summary>
        /// All three consent navigations point to IConsent, each through its own id, so one record
        /// can reference distinct proposer, transaction and object consents.
        /// </summary>
        [ForeignKey(nameof(ProposerConsentId))]
        public IConsent? ProposerConsent { get; set; }


        [ForeignKey(nameof(TransactionConsentId))]
        public IConsent? TransactionConsent { get; set; }


        [ForeignKey(nameof(ObjectConsentId))]
        public IConsent? ObjectConsent { get; set; }


        [ForeignKey(nameof(ActionId))]
        public IAction? Action { get; set; }


        [ForeignKey(nameof(EventId))]
        public IEvent? Event { get; set; }


        [ForeignKey(nameof(ActivityId))]
        public IActivity? Activity { get; set; }


        [ForeignKey(nameof(ContractId))]
        public IContract? Contract { get; set; }


        [ForeignKey(nameof(CurrentStatusId))]
        public IStatus? CurrentStatus { get; set; }


        [ForeignKey(nameof(CurrentCommStatusId))]
        public ICommStatus? CurrentCommStatus { get; set; }


        /// <summary>
        /// Employee and employer navigations come in pairs for each role (approved, created,
        /// modified). Each pair is bound to two independent ids, so both, one or neither may
        /// resolve.
        /// </summary>
        [ForeignKey(nameof(ApprovedByEmployeeId))]
        public IEmployee? ApprovedByEmployee { get; set; }


        [ForeignKey(nameof(ApprovedByEmployerId))]
        public IEmployer? ApprovedByEmployer { get; set; }


        [ForeignKey(nameof(CreatedByEmployeeId))]
        public IEmployee? CreatedByEmployee { get; set; }


        [ForeignKey(nameof(CreatedByEmployerId))]
        public IEmployer? CreatedByEmployer { get; set; }


        [ForeignKey(nameof(ModifiedByEmployeeId))]
        public IEmployee? ModifiedByEmployee { get; set; }


        [ForeignKey(nameof(ModifiedByEmployerId))]
        public IEmployer? ModifiedByEmployer { get; set; }
    }
}
