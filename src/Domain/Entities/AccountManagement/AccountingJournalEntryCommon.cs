/*
 * Defines an accounting journal entry in four shapes over one abstract base that owns all stored
 * columns. These columns cover a database-numbered entry with currency, debit and credit amounts,
 * calendar and recurrence fields, message routing values and audit ids. The entity subclass adds
 * navigations bound by ForeignKey name to those ids, and the DTO subclass mirrors the same
 * navigation names with short DTO types; the short DTO and model add nothing. Compared with the
 * accounting head, it adds a currency link, scheduling fields, and user ids for creation and
 * modification beside the employee and employer ones.
 */
using FenlaLin.Domain.Entities.AccountManagement.Interface;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Entities.AccountManagement;

/// <summary>
/// Abstract, so only its four subclasses are instantiated; every scalar and id lives here so all
/// four shapes carry the same columns.
/// </summary>
public abstract class AccountingJournalEntryCommonBase : MainSubCategoryBaseEntity, IAccountingJournalEntry
{
    /// <summary>
    /// Fixed key for this type, distinct from the 70006 returned by the accounting head base.
    /// </summary>
    public override int EntityKey => 70007;
    public long? SubcategoryTypeId { get; set; }
    /// <summary>
    /// Identity generation means a row inserted with this left at 0 is numbered by the database,
    /// and EF reads the assigned number back into the property.
    /// </summary>
    [System.ComponentModel.DataAnnotations.Schema.DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
    public int JournalEntryNo { get; set; }
    public Guid? CurrencyId { get; set; }
    public string ExternalReference { get; set; }
    /// <summary>
    /// Debit and credit are separate non-nullable decimals, both 0 on a new instance; no rule in
    /// these types ties the two together.
    /// </summary>
    public decimal DebitAmount { get; set; }
    public decimal CreditAmount { get; set; }
    /// <summary>
    /// Non-nullable like the amounts, so it starts at 0 until set.
    /// </summary>
    public decimal VoucherRunningBlance { get; set; }
    public string Icon { get; set; }
    public InfographicType Infographic { get; set; }
    /// <summary>
    /// Proposer, transaction and object each come as a consent id, an id and a long key; only the
    /// three consent ids get navigations in the entity class.
    /// </summary>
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
    /// Stored as a PostgreSQL jsonb column, so new dictionary keys need no schema change.
    /// </summary>
    [System.ComponentModel.DataAnnotations.Schema.Column(TypeName = "jsonb")]
    public Dictionary<string, object>? ExtendedData { get; set; }
    /// <summary>
    /// Message routing values, all nullable; Headers is one string rather than a collection.
    /// </summary>
    public string? ExchangeName { get; set; }
    public string? RoutingKey { get; set; }
    public string? Headers { get; set; }
    public string? MessageType { get; set; }
    public int? Priority { get; set; }
    public string? ReplyToQueue { get; set; }
    public bool? IsPersisted { get; set; }
    [System.ComponentModel.DataAnnotations.DataType("timestamptz")]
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
    /// A plain int state with no navigation, unlike the two status ids after it.
    /// </summary>
    public int CurrentState { get; set; }
    public Guid? CurrentStatusId { get; set; }
    public Guid? CurrentCommStatusId { get; set; }
    /// <summary>
    /// Calendar fields: Year is the only non-nullable one, so it is 0 when unset, while DayOfYear
    /// through MinOfHour, MonthOfYear and DayOfWeek stay null.
    /// </summary>
    public int Year { get; set; }
    public int? DayOfYear { get; set; }
    public int? WeekOfYear { get; set; }
    public int? DayOfMonth { get; set; }
    public int? HourOfDay { get; set; }
    public int? MinOfHour { get; set; }
    public bool? IsUnavailable { get; set; }
    /// <summary>
    /// Interval, Occurrence and Frequency are all nullable, so an entry can carry no recurrence
    /// settings at all.
    /// </summary>
    public int? Interval { get; set; }
    public int? Occurrence { get; set; }
    public SchedulingFrequency? Frequency { get; set; }
    /// <summary>
    /// Declared without the nullable marker used on the routing strings, and given no initializer.
    /// </summary>
    public string CronExpression { get; set; }
    public Month? MonthOfYear { get; set; }
    /// <summary>
    /// The property shares its name with its type, so inside this class the name DayOfWeek is
    /// resolved by context as either the member or the type.
    /// </summary>
    public DayOfWeek? DayOfWeek { get; set; }
    public Certification Certification { get; set; }
    public bool? IsRequisite { get; set; }
    public bool? IsApproved { get; set; }
    [System.ComponentModel.DataAnnotations.DataType("timestamptz")]
    public DateTime? ApprovedOn { get; set; }
    /// <summary>
    /// Approval keeps only an employee id and an employer id, both nullable, so either, both or
    /// neither may be set.
    /// </summary>
    public Guid? ApprovedByEmployeeId { get; set; }
    public Guid? ApprovedByEmployerId { get; set; }
    /// <summary>
    /// A row inserted with this left at 0 gets its value from the database, which EF then reads
    /// back.
    /// </summary>
    [System.ComponentModel.DataAnnotations.Schema.DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
    public int Version { get; set; } // Concurrency Control
    [System.ComponentModel.DataAnnotations.Schema.DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
    public int SyncId { get; set; } // Data Synchronization
    public bool IsBroadcast { get; set; } = false; // Data Synchronization
    /// <summary>
    /// Initialized from DateTime.UtcNow whenever an instance is constructed, so it holds UTC unless
    /// later assigned.
    /// </summary>
    public DateTime Timestamp { get; set; } = DateTime.UtcNow; // Data Synchronization
    public bool IsDownload { get; set; } = false; // Data Synchronization
    public bool IsDeltaServe { get; set; } = false; // Data Synchronization
    /// <summary>
    /// Creation and modification are each tracked by a user id as well as by employee and employer
    /// ids.
    /// </summary>
    public Guid? CreatedByUserId { get; set; }
    public Guid? ModifiedByUserId { get; set; }
    public Guid? CreatedByEmployeeId { get; set; }
    public Guid? CreatedByEmployerId { get; set; }
    public Guid? ModifiedByEmployeeId { get; set; }
    public Guid? ModifiedByEmployerId { get; set; }
}

/// <summary>
/// Persisted shape: each navigation names its id property in ForeignKey, so EF pairs them by that
/// exact string.
/// </summary>
public class AccountingJournalEntryCommon : AccountingJournalEntryCommonBase,
    IMainSubCategoryBaseEntity<SubCategoryCore, Guid>
{

    [System.ComponentModel.DataAnnotations.Schema.ForeignKey("SubcategoryTypeId")]
    public SubCategoryCore SubcategoryType { get; set; }

    /// <summary>
    /// Tied by name to a SubcategoryId property on the entity; renaming either side breaks the
    /// link.
    /// </summary>
    [System.ComponentModel.DataAnnotations.Schema.ForeignKey("SubcategoryId")]
    public SubCategoryCore SubCategory { get; set; }

    /// <summary>
    /// The accounting head has no matching link; CurrencyId is nullable, so an entry may have no
    /// currency.
    /// </summary>
    [System.ComponentModel.DataAnnotations.Schema.ForeignKey("CurrencyId")]
    public ICurrency Currency { get; set; }

    [System.ComponentModel.DataAnnotations.Schema.ForeignKey("PrivacyPolicyId")]
    public IPrivacyPolicy PrivacyPolicy { get; set; }

    [System.ComponentModel.DataAnnotations.Schema.ForeignKey("ProposerConsentId")]
    public IConsent ProposerConsent { get; set; }

    [System.ComponentModel.DataAnnotations.Schema.ForeignKey("TransactionConsentId")]
    public IConsent TransactionConsent { get; set; }

    [System.ComponentModel.DataAnnotations.Schema.ForeignKey("ObjectConsentId")]
    public IConsent ObjectConsent { get; set; }

    [System.ComponentModel.DataAnnotations.Schema.ForeignKey("ActionId")]
    public Domain.Entities.StateManagement.Interface.IAction Action { get; set; }

    [System.ComponentModel.DataAnnotations.Schema.ForeignKey("EventId")]
    public Domain.Entities.StateManagement.Interface.IEvent Event { get; set; }

    [System.ComponentModel.DataAnnotations.Schema.ForeignKey("ActivityId")]
    public Domain.Entities.StateManagement.Interface.IActivity Activity { get; set; }

    [System.ComponentModel.DataAnnotations.Schema.ForeignKey("ContractId")]
    public Domain.Entities.StateManagement.Interface.IContract Contract { get; set; }

    [System.ComponentModel.DataAnnotations.Schema.ForeignKey("CurrentStatusId")]
    public Domain.Entities.StateManagement.Interface.IStatus CurrentStatus { get; set; }

    [System.ComponentModel.DataAnnotations.Schema.ForeignKey("CurrentCommStatusId")]
    public Domain.Entities.StateManagement.Interface.ICommStatus CurrentCommStatus { get; set; }

    [System.ComponentModel.DataAnnotations.Schema.ForeignKey("ApprovedByEmployeeId")]
    public IEmployee ApprovedByEmployee { get; set; }

    [System.ComponentModel.DataAnnotations.Schema.ForeignKey("ApprovedByEmployerId")]
    public IEmployer ApprovedByEmployer { get; set; }

    /// <summary>
    /// User navigations appear only for creation and modification, matching the two user ids in the
    /// base.
    /// </summary>
    [System.ComponentModel.DataAnnotations.Schema.ForeignKey("CreatedByUserId")]
    public IUser CreatedByUser { get; set; }

    [System.ComponentModel.DataAnnotations.Schema.ForeignKey("ModifiedByUserId")]
    public IUser ModifiedByUser { get; set; }

    [System.ComponentModel.DataAnnotations.Schema.ForeignKey("CreatedByEmployeeId")]
    public IEmployee CreatedByEmployee { get; set; }

    [System.ComponentModel.DataAnnotations.Schema.ForeignKey("CreatedByEmployerId")]
    public IEmployer CreatedByEmployer { get; set; }

    [System.ComponentModel.DataAnnotations.Schema.ForeignKey("ModifiedByEmployeeId")]
    public IEmployee ModifiedByEmployee { get; set; }

    [System.ComponentModel.DataAnnotations.Schema.ForeignKey("ModifiedByEmployerId")]
    public IEmployer ModifiedByEmployer { get; set; }
}

/// <summary>
/// Outbound shape: repeats each entity navigation name, but types it as the related type's short
/// DTO instead of an entity interface.
/// </summary>
public class AccountingJournalEntryCommonDto : AccountingJournalEntryCommonBase
{

    public SubCategoryCoreShortDto SubcategoryType { get; set; }

    public SubCategoryCoreShortDto SubCategory { get; set; }

    /// <summary>
    /// Mirrors the entity's Currency navigation as a short currency DTO.
    /// </summary>
    public CurrencyCommonShortDto Currency { get; set; }

    public PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; }

    public ConsentCommonShortDto ProposerConsent { get; set; }

    public ConsentCommonShortDto TransactionConsent { get; set; }

    public ConsentCommonShortDto ObjectConsent { get; set; }

    public Domain.Entities.StateManagement.ActionCommonShortDto Action { get; set; }

    public Domain.Entities.StateManagement.EventCommonShortDto Event { get; set; }

    public Domain.Entities.StateManagement.ActivityCommonShortDto Activity { get; set; }

    public Domain.Entities.StateManagement.ContractCommonShortDto Contract { get; set; }

    public Domain.Entities.StateManagement.StatusCommonShortDto CurrentStatus { get; set; }

    public Domain.Entities.StateManagement.CommStatusCommonShortDto CurrentCommStatus { get; set; }

    public EmployeeCommonShortDto ApprovedByEmployee { get; set; }

    public EmployerCommonShortDto ApprovedByEmployer { get; set; }

    /// <summary>
    /// Carries the creating and modifying users as short DTOs, matching the entity's two user
    /// navigations.
    /// </summary>
    public UserCommonShortDto CreatedByUser { get; set; }

    public UserCommonShortDto ModifiedByUser { get; set; }

    public EmployeeCommonShortDto CreatedByEmployee { get; set; }

    public EmployerCommonShortDto CreatedByEmployer { get; set; }
    
    public EmployeeCommonShortDto ModifiedByEmployee { get; set; }
    
    public EmployerCommonShortDto ModifiedByEmployer { get; set; }
}
/// <summary>
/// Adds nothing to the base, so it carries the scalar columns and ids but no related objects.
/// </summary>
public class AccountingJournalEntryCommonShortDto : AccountingJournalEntryCommonBase { }

/// <summary>
/// Also adds nothing; it differs from the short DTO only by type.
/// </summary>
public class AccountingJournalEntryCommonModel : AccountingJournalEntryCommonBase { }
