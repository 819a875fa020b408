/*
 * Describes a page tab as a persisted record and its transfer shapes. PageTabCommonBase holds the
 * scalar columns: layout and viewport sizes, HTML payloads, display enums, consent and messaging
 * fields, approval data, audit IDs and foreign-key IDs. PageTabCommon adds navigation properties
 * bound to those IDs by ForeignKey attributes. PageTabCommonDto uses the same navigation names but
 * short DTO types, and PageTabCommonShortDto and PageTabCommonModel add nothing to the base. No
 * member has logic, so all behaviour comes from how callers and the data layer use these
 * properties.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.BucketManager;
using FenlaLin.Domain.Entities.BucketManager.Interface;
using FenlaLin.Domain.Entities.CatalogueManagement;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Entities.WebComponentManagement.Interface;
using FenlaLin.Domain.Enums;

namespace FenlaLin.Domain.Entities.WebComponentManagement;
public abstract class PageTabCommonBase : MainSubCategoryBaseEntity, IPageTab
{
    /// <summary>
    /// Constant per type: every page-tab class reports 10205, while the section classes report
    /// 10206.
    /// </summary>
    public override int EntityKey => 10205;
    /// <summary>
    /// Foreign key for SubcategoryType in PageTabCommon; it is a long, unlike the Guid keys used
    /// for most other references.
    /// </summary>
    public long? SubcategoryTypeId { get; set; }

    public Guid? PageTabLinkingId { get; set; }
    public string? Description { get; set; }
    public int? DescriptionLingoKey { get; set; }
    public bool? IsMain { get; set; }
    public int? MinWidthInPercent { get; set; }
    public int? MaxHightInPixel { get; set; }
    public string? ViewportSize { get; set; }
    public int? ViewportMinSize { get; set; }
    public int? ViewportMaxSize { get; set; }
    /// <summary>
    /// Marked database-generated on insert, so the store supplies the value and EF reads it back
    /// after saving; Version and SyncId below work the same way.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int ViewsCount { get; set; }
    public string? HtmlCSS { get; set; }
    public string? HtmlJson { get; set; }
    public string? HtmlData { get; set; }
    public string? HtmlCode { get; set; }
    public string? ImagePath { get; set; }
    public string? Icon { get; set; }
    /// <summary>
    /// These enum properties are non-nullable, so a new instance starts at each enum's zero value
    /// unless it is set.
    /// </summary>
    public InfographicType Infographic { get; set; }
    public DataDisplay DataDisplay { get; set; }
    public CardView CardView { get; set; }
    public bool? IsCentreAlign { get; set; }
    public bool? IsRightAlign { get; set; }
    public bool? IsUserDial { get; set; }
    public DialNumber DialNumber { get; set; }

    public Guid? PrivacyPolicyId { get; set; } // FK to Privacy and Policy

    /// <summary>
    /// Each consent group pairs a nullable consent ID, which gets a navigation in PageTabCommon,
    /// with an ID and a long key that are plain columns with no navigation.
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
    /// Mapped to a PostgreSQL jsonb column, so arbitrary key-value pairs are stored as one JSON
    /// document instead of as separate columns.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public Dictionary<string, object>? ExtendedData { get; set; }
    /// <summary>
    /// The messaging fields down to ReplyToQueue are stored values only; nothing in these classes
    /// reads them or acts on them.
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
    public Guid? ActionId { get; set; }
    public Guid? EventId { get; set; }
    public Guid? ActivityId { get; set; }
    public Guid? ContractId { get; set; }
    /// <summary>
    /// Non-nullable, so it defaults to 0, while the status references just below are optional.
    /// </summary>
    public int CurrentState { get; set; }
    public Guid? CurrentStatusId { get; set; } // FK to Status
    public Guid? CurrentCommStatusId { get; set; } // FK to CommStatus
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
    /// <summary>
    /// Audit references come in employee and employer pairs, both nullable, and each one has its
    /// own navigation in PageTabCommon.
    /// </summary>
    public Guid? CreatedByEmployeeId { get; set; }
    public Guid? CreatedByEmployerId { get; set; }
    public Guid? ModifiedByEmployeeId { get; set; }
    public Guid? ModifiedByEmployerId { get; set; }
    public Guid? MakeId { get; set; }
}
/// <summary>
/// Entity form: each navigation names its foreign-key property through ForeignKey, so an ID column
/// inherited from PageTabCommonBase and its reference describe the same link.
/// </summary>
public class PageTabCommon : PageTabCommonBase
{
    [ForeignKey("SubcategoryTypeId")]
    public SubCategoryCore? SubcategoryType { get; set; }
    /// <summary>
    /// The new modifier hides the base class's SubCategory member. Code typed as the base sees the
    /// inherited member, code typed as PageTabCommon sees this one, and this one is keyed by
    /// SubcategoryId.
    /// </summary>
    [ForeignKey("SubcategoryId")]
    public new SubCategoryCore? SubCategory { get; set; }
    [ForeignKey("MakeId")]
    public FenlaLin.Domain.Contracts.New.IMake? Make { get; set; }
    /// <summary>
    /// Optional links to a linking key, a privacy policy and the three consents; each stays null
    /// when its ID is null or the related record is not loaded.
    /// </summary>
    [ForeignKey("PageTabLinkingId")]
    public ILinkingKey? PageTabLinking { get; set; }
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
/// <summary>
/// Transfer form: it uses the same navigation names as PageTabCommon but types them as short DTOs,
/// so a converted tab carries summaries of related records instead of full entities. SubCategory
/// again hides the base member.
/// </summary>
public class PageTabCommonDto : PageTabCommonBase
{
    public SubCategoryCoreShortDto? SubcategoryType { get; set; }
    public new SubCategoryCoreShortDto? SubCategory { get; set; }
    public MakeCoreShortDto? Make { get; set; }
    public LinkingKeyCommonShortDto? PageTabLinking { get; set; }
    public PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }
    public ConsentCommonShortDto? ProposerConsent { get; set; }
    public ConsentCommonShortDto? TransactionConsent { get; set; }
    public ConsentCommonShortDto? ObjectConsent { get; set; }
    public ActionCommonShortDto? Action { get; set; }
    public EventCommonShortDto? Event { get; set; }
    public ActivityCommonShortDto? Activity { get; set; }
    public ContractCommonShortDto? Contract { get; set; }
    public StatusCommonShortDto? CurrentStatus { get; set; }
    public CommStatusCommonShortDto? CurrentCommStatus { get; set; }
    public EmployeeCommonShortDto? ApprovedByEmployee { get; set; }
    public EmployerCommonShortDto? ApprovedByEmployer { get; set; }
    public EmployeeCommonShortDto? CreatedByEmployee { get; set; }
    public EmployerCommonShortDto? CreatedByEmployer { get; set; }
    public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }
    public EmployerCommonShortDto? ModifiedByEmployer { get; set; }
}
/// <summary>
/// These two classes add no members, so both carry only the scalar columns of PageTabCommonBase and
/// whatever it inherits.
/// </summary>
public class PageTabCommonShortDto : PageTabCommonBase
{
}
public class PageTabCommonModel : PageTabCommonBase
{
}
