/*
 * Shared column set for an overdraft record, inherited unchanged by the persisted entity, the
 * model and both DTOs, so all four carry the same fields. It holds only plain values and foreign
 * keys: subclasses attach the related records, either as entity navigations or as short DTOs.
 * Several integers are generated by the database on insert, a dictionary is stored as a PostgreSQL
 * jsonb column, and the type reports a fixed entity key. No member holds logic, so no rule linking
 * limit, amount and balance is enforced here.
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
    /// Abstract, so only subclasses such as OverdraftCommon and OverdraftCommonDto can be
    /// instantiated.
    /// </summary>
    public abstract class OverdraftCommonBase : MainSubCategoryBaseEntity,
            IOverdraft, IObjectAffiliation, ITransactionAffiliation,
            IFlexDataRoute, ITransitRoute, ICorrelation, ITrack, IMassTransitRoute,
            ITransactionStatus, IStateFul, IScheduleDimension, IApprobationBase,
            IDataSynchronization, IVersion, IUserBase, IEmployeeBase
    {
        /// <summary>
        /// Constant for every subclass. The detail hierarchy returns 70002, so the two record types
        /// report different keys.
        /// </summary>
        public override int EntityKey => 70001;

        public long? SubcategoryTypeId { get; set; }

        /// <summary>
        /// Marked as generated by the database on insert. Leave it at 0 so the database supplies
        /// the number, which EF Core then reads back after saving.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int OverdraftNo { get; set; }

        public Guid? CurrencyId { get; set; }

        public string? ExternalReference { get; set; }

        /// <summary>
        /// OverdraftLimit is nullable, so an unset limit differs from a zero limit. OverdraftAmount
        /// and OverdraftBalance are 0 until assigned, and nothing here derives the balance from the
        /// other two.
        /// </summary>
        public decimal? OverdraftLimit { get; set; }
        public decimal OverdraftAmount { get; set; }
        public decimal OverdraftBalance { get; set; }

        public string? Icon { get; set; }

        /// <summary>
        /// Each new instance starts as InfographicType.None until it is assigned.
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
        /// Stored as a single PostgreSQL jsonb column, so keys can differ per record without schema
        /// changes; a null dictionary leaves the column NULL.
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
        /// Labelled with the custom data type name timestamptz, as ApprovedOn is; the non-nullable
        /// Timestamp further down has no such label.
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
        /// Non-nullable, so a new record starts in state 0 until it is set. CurrentStatusId and
        /// CurrentCommStatusId are separate optional links next to it.
        /// </summary>
        public int CurrentState { get; set; }

        public Guid? CurrentStatusId { get; set; }

        public Guid? CurrentCommStatusId { get; set; }
        /// <summary>
        /// Year is the only non-nullable scheduling field, so it reads 0 when unset, while every
        /// other scheduling value down to DayOfWeek may be null.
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
        /// Defaults to Certification.None. IsRequisite and IsApproved are nullable, so "not
        /// decided" stays distinct from false.
        /// </summary>
        public Certification Certification { get; set; } = Certification.None;
        public bool? IsRequisite { get; set; }
        public bool? IsApproved { get; set; }
        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }
        public Guid? ApprovedByEmployeeId { get; set; }
        public Guid? ApprovedByEmployerId { get; set; }
        /// <summary>
        /// Like OverdraftNo, Version and SyncId are marked as generated by the database on insert,
        /// so leave them at 0 when creating a record.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }

        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }
        public bool IsBroadcast { get; set; }
        /// <summary>
        /// Non-nullable, so an unassigned value is DateTime.MinValue rather than null.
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
