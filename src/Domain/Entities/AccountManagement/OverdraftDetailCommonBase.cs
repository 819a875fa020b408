/*
 * Shared column set for an overdraft-detail record, with the same layout as OverdraftCommonBase
 * except for a quantity trio in place of limit, amount and balance. It holds plain values and
 * foreign keys only; subclasses add the related records. Several integers are generated by the
 * database on insert, extended data is stored as a PostgreSQL jsonb column, and the entity key is
 * fixed at 70002. No member holds logic, so nothing here keeps the quantities consistent.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Entities.AccountManagement.Interface;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.AccountManagement
{
    /// <summary>
    /// Abstract, so only concrete subclasses such as OverdraftDetailCommon can be created.
    /// </summary>
    public abstract class OverdraftDetailCommonBase : MainSubCategoryBaseEntity,
            IOverdraftDetail, IObjectAffiliation, ITransactionAffiliation,
            IFlexDataRoute, ITransitRoute, ICorrelation, ITrack, IMassTransitRoute,
            ITransactionStatus, IStateFul, IScheduleDimension, IApprobationBase,
            IDataSynchronization, IVersion, IUserBase, IEmployeeBase
    {
        /// <summary>
        /// Constant for every subclass, and distinct from the 70001 reported by the overdraft
        /// hierarchy.
        /// </summary>
        public override int EntityKey => 70002;

        public long? SubcategoryTypeId { get; set; }

        /// <summary>
        /// Marked as generated by the database on insert. Leave it at 0 so the database assigns the
        /// number, which EF Core reads back after saving.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int OverdraftDetailNo { get; set; }

        public Guid? CurrencyId { get; set; }

        public string? ExternalReference { get; set; }

        /// <summary>
        /// The three quantities default to 0 and are stored independently. Nothing here computes
        /// TotalQuantity, so setting In to 50 and Out to 20 leaves Total at 0 until it is assigned.
        /// </summary>
        public decimal InQuantity { get; set; }
        public decimal OutQuantity { get; set; }
        public decimal TotalQuantity { get; set; }

        public string? Icon { get; set; }

        /// <summary>
        /// Each new instance starts as InfographicType.None.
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

        /// <summary>
        /// One PostgreSQL jsonb column holds the whole dictionary, so keys may vary per record;
        /// null leaves the column NULL.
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
        /// Labelled with the custom data type name timestamptz, as ApprovedOn is; Timestamp further
        /// down is not.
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

        /// <summary>
        /// Non-nullable, so a new detail starts in state 0. The status and comm-status links are
        /// separate and optional.
        /// </summary>
        public int CurrentState { get; set; }

        public Guid? CurrentStatusId { get; set; }

        public Guid? CurrentCommStatusId { get; set; }
        /// <summary>
        /// Year reads 0 when unset, while every other scheduling field down to DayOfWeek is
        /// nullable.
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

        /// <summary>
        /// Starts as Certification.None. The nullable IsRequisite and IsApproved keep "not decided"
        /// apart from false.
        /// </summary>
        public Certification Certification { get; set; } = Certification.None;
        public bool? IsRequisite { get; set; }
        public bool? IsApproved { get; set; }
        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }
        public Guid? ApprovedByEmployeeId { get; set; }
        public Guid? ApprovedByEmployerId { get; set; }
        /// <summary>
        /// Like OverdraftDetailNo, Version and SyncId are marked as generated by the database on
        /// insert.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }

        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }
        public bool IsBroadcast { get; set; }
        /// <summary>
        /// Non-nullable, so it holds DateTime.MinValue until assigned.
        /// </summary>
        public DateTime Timestamp { get; set; }
        public bool IsDownload { get; set; }
        public bool IsDeltaServe { get; set; }

        /// <summary>
        /// Six optional audit keys, which the navigations in OverdraftDetailCommon resolve one by
        /// one.
        /// </summary>
        public Guid? CreatedByUserId { get; set; }
        public Guid? ModifiedByUserId { get; set; }
        public Guid? CreatedByEmployeeId { get; set; }
        public Guid? CreatedByEmployerId { get; set; }
        public Guid? ModifiedByEmployeeId { get; set; }
        public Guid? ModifiedByEmployerId { get; set; }
    }
}
