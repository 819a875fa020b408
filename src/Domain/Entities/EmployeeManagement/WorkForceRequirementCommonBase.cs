/*
 * Declares the shared scalar columns of a workforce requirement on top of
 * MainSubCategoryBaseEntity. These cover timing and scheduling, proposer, transaction and object
 * references, message routing, state and approval, and sync flags. The class is abstract, so it is
 * used only through derived classes. Related records are held only as Guid or long keys, and no
 * navigation properties are declared here.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Entities.EmployeeManagement
{
    public abstract class WorkForceRequirementCommonBase : MainSubCategoryBaseEntity, IMainSubCategoryBaseEntityBase, IWorkForceRequirement
    {
        /// <summary>
        /// Overrides the base's EntityKey with a constant, and subclasses inherit this value unless
        /// they override it again.
        /// </summary>
        public override int EntityKey => 30_125;
        public long? SubcategoryTypeId { get; set; }
        /// <summary>
        /// The DataType attribute carries the custom type name timestamptz, whereas ExtendedData
        /// sets its column type through Column(TypeName).
        /// </summary>
        [DataType("timestamptz")]
        public TimeSpan? MinHourDifference { get; set; }
        [DataType("timestamptz")]
        public TimeSpan? MaxHourDifference { get; set; }
        public bool? IsFieldForce { get; set; }
        public bool? IsEmergency { get; set; }
        public string? Icon { get; set; }
        /// <summary>
        /// Non-nullable members such as Infographic, Certification, CurrentState and Year take
        /// their zero value when a record is created without them.
        /// </summary>
        public InfographicType Infographic { get; set; }
        public Guid? PrivacyPolicyId { get; set; }
        public Guid? ProposerConsentId { get; set; }
        /// <summary>
        /// Proposer, transaction and object each pair a consent id with an entity id and a numeric
        /// key, all stored as plain values with no navigation in this class.
        /// </summary>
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
        public TimeSpan? TimeDuration { get; set; }
        public int? NumberOfSlots { get; set; }
        public int? NumberOfShifts { get; set; }
        public string? TimeZoneId { get; set; }
        public bool IsAllDayEvent { get; set; }
        /// <summary>
        /// StartUtc and EndUtc are stored next to StartDateTime, EndDateTime and TimeZoneId, and
        /// nothing in this class derives one pair from the other, so each is set separately.
        /// </summary>
        public DateTimeOffset? StartUtc { get; set; }
        public DateTimeOffset? EndUtc { get; set; }
        /// <summary>
        /// Stored in a jsonb column, so arbitrary keys fit without schema changes, though the
        /// values are typed only as object.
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
        public string? CronExpression { get; set; }
        public Month? MonthOfYear { get; set; }
        /// <summary>
        /// The property shares its name with System.DayOfWeek, so inside this class C# resolves
        /// DayOfWeek to the property or to the type depending on context.
        /// </summary>
        public DayOfWeek? DayOfWeek { get; set; }
        public Certification Certification { get; set; }
        public bool? IsRequisite { get; set; }
        public bool? IsApproved { get; set; }
        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }
        public Guid? ApprovedByEmployeeId { get; set; }
        public Guid? ApprovedByEmployerId { get; set; }
        /// <summary>
        /// Version and SyncId are marked as database-generated identities, so the database supplies
        /// their values when a row is inserted.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }
        public bool IsBroadcast { get; set; }
        public DateTime Timestamp { get; set; }
        public bool IsDownload { get; set; }
        public bool IsDeltaServe { get; set; }
        public Guid? CreatedByEmployeeId { get; set; }
        public Guid? CreatedByEmployerId { get; set; }
        public Guid? ModifiedByEmployeeId { get; set; }
        public Guid? ModifiedByEmployerId { get; set; }
    }
}
