/*
 * Describes a page section as a persisted record. SectionCommonBase holds the scalar columns,
 * which largely match the page-tab fields plus a grouping link and slide-speed settings.
 * SectionCommon adds navigation properties bound to those columns through ForeignKey attributes.
 * Neither class has logic: callers set the values, and the store sets the database-generated
 * counters.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.BucketManager.Interface;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Entities.WebComponentManagement.Interface;
using FenlaLin.Domain.Enums;

namespace FenlaLin.Domain.Entities.WebComponentManagement;
public abstract class SectionCommonBase : MainSubCategoryBaseEntity, ISection
{
    /// <summary>
    /// Fixed per type; PageTabCommonBase uses 10205 for its entities.
    /// </summary>
    public override int EntityKey => 10206;
    public long? SubcategoryTypeId { get; set; }

    /// <summary>
    /// Two separate links to the linking-key type: SectionLinkingId and SectionGroupingId each get
    /// their own navigation in SectionCommon, so a section can reference two different keys or the
    /// same one twice.
    /// </summary>
    public Guid? SectionLinkingId { get; set; }
    public Guid? SectionGroupingId { get; set; }
    public string? Description { get; set; }
    public int? DescriptionLingoKey { get; set; }
    public bool? IsMain { get; set; }
    /// <summary>
    /// Slide speeds are optional durations, and SpeedUnit is a separate free-text field. Minimum,
    /// maximum and default are independent values, and this class enforces no ordering between
    /// them.
    /// </summary>
    [DataType("timestamptz")]
    public TimeSpan? MinSlideSpeed { get; set; }
    [DataType("timestamptz")]
    public TimeSpan? MaxSlideSpeed { get; set; }
    [DataType("timestamptz")]
    public TimeSpan? DefaultSlideSpeed { get; set; }
    public string? SpeedUnit { get; set; }
    public int? MinWidthInPercent { get; set; }
    public int? MaxHightInPixel { get; set; }
    public string? ViewportSize { get; set; }
    public int? ViewportMinSize { get; set; }
    public int? ViewportMaxSize { get; set; }
    /// <summary>
    /// Store-generated on insert, like Version and SyncId below; EF reads the values back after
    /// saving, so code need not assign them.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int ViewsCount { get; set; }
    public string? HtmlCSS { get; set; }
    public string? HtmlJson { get; set; }
    public string? HtmlData { get; set; }
    public string? HtmlCode { get; set; }
    public string? ImagePath { get; set; }
    public string? Icon { get; set; }
    public InfographicType Infographic { get; set; }
    public DataDisplay DataDisplay { get; set; }
    public CardView CardView { get; set; }
    public bool? IsCentreAlign { get; set; }
    public bool? IsRightAlign { get; set; }
    public bool? IsUserDial { get; set; }
    public DialNumber DialNumber { get; set; }

    public Guid? PrivacyPolicyId { get; set; } // FK to Privacy and Policy

    /// <summary>
    /// In each consent group only the ConsentId has a navigation in SectionCommon; the party ID and
    /// key are plain columns.
    /// </summary>
    public Guid? ProposerConsentId { get; set; } // FK to Consent
    public Guid? ProposerId { get; set; }
    public long? ProposerKey { get; set; }

    public Guid? TransactionConsentId { get; set; } // FK to Consent
    public Guid? TransactionId { get; set; }
    public long? TransactionKey { get; set; }

    public Guid? ObjectConsentId { get; set; } // FK to Consent
    public Guid? ObjectId { get; set; }
    public long? ObjectAffiliationKey { get; set; }

    /// <summary>
    /// Stored as a single jsonb document, so keys can vary between rows without schema changes.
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
    /// <summary>
    /// Numeric state that defaults to 0, kept apart from the optional status and comm-status
    /// references.
    /// </summary>
    public int CurrentState { get; set; }
    public Guid? CurrentStatusId { get; set; } // FK to Status
    public Guid? CurrentCommStatusId { get; set; } // FK to CommStatus
    /// <summary>
    /// Non-nullable enum, so it starts at its zero value until set, as with the display enums
    /// above.
    /// </summary>
    public Certification Certification { get; set; }
    public bool? IsRequisite { get; set; }
    public bool? IsApproved { get; set; }
    [DataType("timestamptz")]
    public DateTime? ApprovedOn { get; set; }
    public Guid? ApprovedByEmployeeId { get; set; } // FK to Employee
    public Guid? ApprovedByEmployerId { get; set; } // FK to Employer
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
    public Guid? MakeId { get; set; }
}
/// <summary>
/// Entity form of a section: each navigation is tied to its ID column by name through ForeignKey,
/// and all references are optional.
/// </summary>
public class SectionCommon : SectionCommonBase
{
    [ForeignKey("SubcategoryTypeId")]
    public SubCategoryCore? SubcategoryType { get; set; }
    /// <summary>
    /// Hides the base class's SubCategory member with new; which one a caller gets depends on the
    /// static type it uses.
    /// </summary>
    [ForeignKey("SubcategoryId")]
    public new SubCategoryCore? SubCategory { get; set; }
    [ForeignKey("MakeId")]
    public FenlaLin.Domain.Contracts.New.IMake? Make { get; set; }
    [ForeignKey("SectionLinkingId")]
    public ILinkingKey? SectionLinking { get; set; }
    /// <summary>
    /// Second reference to the linking-key type, kept apart from SectionLinking by its own FK
    /// column.
    /// </summary>
    [ForeignKey("SectionGroupingId")]
    public ILinkingKey? SectionGrouping { get; set; }
    [ForeignKey("PrivacyPolicyId")]
    public IPrivacyPolicy? PrivacyPolicy { get; set; }
    [ForeignKey("ProposerConsentId")]
    public IConsent? ProposerConsent { get; set; }
    [ForeignKey("TransactionConsentId")]
    public IConsent? TransactionConsent { get; set; }
    [ForeignKey("ObjectConsentId")]
    public IConsent? ObjectConsent { get; set; }
    [ForeignKey("ActionId")]
    public IAction? Action { get; set; }
    [ForeignKey("EventId")]
    public IEvent? Event { get; set; }
    [ForeignKey("ActivityId")]
    public IActivity? Activity { get; set; }
    [ForeignKey("ContractId")]
    public IContract? Contract { get; set; }
    [ForeignKey("CurrentStatusId")]
    public IStatus? CurrentStatus { get; set; }
    [ForeignKey("CurrentCommStatusId")]
    public ICommStatus? CurrentCommStatus { get; set; }
    /// <summary>
    /// Approval, creation and modification each have an employee navigation and an employer
    /// navigation, both optional.
    /// </summary>
    [ForeignKey("ApprovedByEmployeeId")]
    public IEmployee? ApprovedByEmployee { get; set; }
    [ForeignKey("ApprovedByEmployerId")]
    public IEmployer? ApprovedByEmployer { get; set; }
    [ForeignKey("CreatedByEmployeeId")]
    public IEmployee? CreatedByEmployee { get; set; }
    [ForeignKey("CreatedByEmployerId")]
    public IEmployer? CreatedByEmployer { get; set; }
    [ForeignKey("ModifiedByEmployeeId")]
    public IEmployee? ModifiedByEmployee { get; set; }
    [ForeignKey("ModifiedByEmployerId")]
    public IEmployer? ModifiedByEmployer { get; set; }
}
