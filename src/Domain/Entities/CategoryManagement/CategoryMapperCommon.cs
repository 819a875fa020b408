/*
 * Defines one category-mapper record in four shapes that share a single abstract base of scalar
 * fields. The base holds question and answer texts with their lingo keys, display settings,
 * consent and party references, messaging fields, role flags, state, approval and audit ids. The
 * entity subclass adds navigation properties tied to those id fields by ForeignKey attributes. The
 * Dto subclass exposes the same navigation names with short DTO types instead. The ShortDto and
 * Model subclasses add nothing, so they carry only the base's scalar values.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Enums;

namespace FenlaLin.Domain.Entities.CategoryManagement;

public abstract class CategoryMapperCommonBase :
    MainSubCategoryBaseEntity, ICategoryMapper
{
    public bool? IsSystemSupply { get; set; }
    /// <summary>
    /// Returns the same fixed key for every instance of the subclasses shown here, since none of
    /// them overrides it again.
    /// </summary>
    public override int EntityKey => 20706;


    /// <summary>
    /// This id is a long, while the other reference ids in this class are Guids. The entity class
    /// pairs it with its SubcategoryType navigation.
    /// </summary>
    public long? SubcategoryTypeId { get; set; }
    public Guid? ChildCategoryId { get; set; }
    public string? Question { get; set; }
    public int? QuestionLingoKey { get; set; }
    public string? QuestionVideoPath { get; set; }
    public string? Answer { get; set; }
    public int? AnswerLingoKey { get; set; }
    public string? AnswerDetail { get; set; }
    public int? AnswerDetailLingoKey { get; set; }
    public string? AnswerVideoPath { get; set; }
    public string? HoverOverBrief { get; set; }
    public int? HoverOverBriefLingoKey { get; set; }
    public bool? IsMain { get; set; }
    public string? Icon { get; set; }
    public InfographicType Infographic { get; set; }
    public CardView CardView { get; set; } 
    /// <summary>
    /// Held as a raw string but mapped to a jsonb column, so the stored text must be valid JSON.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public string? GUI { get; set; }
    /// <summary>
    /// NextNode, UiComponent and DataDisplay start with set defaults on construction. Infographic,
    /// CardView and Certification start at their enum's zero value.
    /// </summary>
    public NextNode NextNode { get; set; } = NextNode.WizLoop;

    public UiComponent UiComponent { get; set; } = UiComponent.MergeComponent;
    public DataDisplay DataDisplay { get; set; } = DataDisplay.MultiView;
    public Guid? PrivacyPolicyId { get; set; }
    public Guid? ProposerConsentId { get; set; }

    /// <summary>
    /// ProposerId, TransactionId and ObjectId have no navigation property in the entity class; only
    /// the matching consent ids do.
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
    /// A free-form key and value bag stored as one jsonb column rather than as separate columns.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public Dictionary<string, object>? ExtendedData { get; set; }

    public string? ExchangeName { get; set; }
    public string? RoutingKey { get; set; }
    /// <summary>
    /// Headers is a plain string, not a structured collection, so callers must format and parse it
    /// themselves.
    /// </summary>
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
    public bool? IsProducer { get; set; }
    public bool? IsDistributor { get; set; }
    public bool? IsRetailer { get; set; }
    public bool? IsCustomer { get; set; }
    public bool? IsSystem { get; set; }
    public bool? IsTrader { get; set; }
    public bool? IsSponsor { get; set; }
    public bool? IsPublicBody { get; set; }
    /// <summary>
    /// CurrentState is a non-nullable int and starts at zero, unlike the nullable status ids that
    /// follow.
    /// </summary>
    public int CurrentState { get; set; }

    public Guid? CurrentStatusId { get; set; }
    public Guid? CurrentCommStatusId { get; set; }
    public Certification Certification { get; set; }
    public bool? IsRequisite { get; set; }
    public bool? IsApproved { get; set; }
    [DataType("timestamptz")]
    public DateTime? ApprovedOn { get; set; }
    public Guid? ApprovedByEmployeeId { get; set; }
    public Guid? ApprovedByEmployerId { get; set; }

    /// <summary>
    /// Version and SyncId are marked as generated by the database on insert, so new rows left at
    /// zero take their values from the database rather than from code.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int Version { get; set; }
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int SyncId { get; set; }
    public bool IsBroadcast { get; set; }
    /// <summary>
    /// Timestamp is non-nullable and not generated, so it stays at DateTime's default unless code
    /// sets it.
    /// </summary>
    public DateTime Timestamp { get; set; }
    public bool IsDownload { get; set; }
    public bool IsDeltaServe { get; set; }
    public Guid? CreatedByEmployeeId { get; set; }
    public Guid? CreatedByEmployerId { get; set; }


    public Guid? ModifiedByEmployeeId { get; set; }
    public Guid? ModifiedByEmployerId { get; set; }

    /// <summary>
    /// Protected, so instances exist only through derived classes. It does nothing beyond the
    /// property initializers.
    /// </summary>
    protected CategoryMapperCommonBase()
    {
    }
}

/// <summary>
/// Each navigation below is tied by its ForeignKey attribute to the id property named in the
/// string. Renaming either side breaks that pairing.
/// </summary>
public class CategoryMapperCommon : CategoryMapperCommonBase,
    IMainSubCategoryBaseEntity<SubCategoryCore, Guid>
{
    #region Foreign key  properties
    [ForeignKey("SubcategoryTypeId")]
    public SubCategoryCore? SubcategoryType { get; set; }

    /// <summary>
    /// The attribute resolves the name SubcategoryId against the entity's properties, including
    /// inherited ones.
    /// </summary>
    [ForeignKey("SubcategoryId")]
    public SubCategoryCore? SubCategory { get; set; }

    [ForeignKey("ChildCategoryId")]
    public ICategory? ChildCategory { get; set; }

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
    /// Approval, creation and modification each record both an employee and an employer, as
    /// separate optional references.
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
    #endregion
}
/// <summary>
/// Uses the same navigation names as the entity but with short DTO types, so the names line up
/// one-to-one with the entity's navigations.
/// </summary>
public class CategoryMapperCommonDto : CategoryMapperCommonBase
{
    #region Foreign key properties dto objects

    public SubCategoryCoreShortDto? SubcategoryType { get; set; }

    public SubCategoryCoreShortDto? SubCategory { get; set; }

    public CategoryCommonShortDto? ChildCategory { get; set; }

    /// <summary>
    /// Some types are written with their namespace path because this file's using directives import
    /// only the Interface namespaces.
    /// </summary>
    public Domain.Entities.UserManagement.PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }

    public ConsentCommonShortDto? ProposerConsent { get; set; }

    public ConsentCommonShortDto? TransactionConsent { get; set; }

    public ConsentCommonShortDto? ObjectConsent { get; set; }

    public Domain.Entities.StateManagement.ActionCommonShortDto? Action { get; set; }

    public Domain.Entities.StateManagement.EventCommonShortDto? Event { get; set; }

    public Domain.Entities.StateManagement.ActivityCommonShortDto? Activity { get; set; }

    public Domain.Entities.StateManagement.ContractCommonShortDto? Contract { get; set; }

    public Domain.Entities.StateManagement.StatusCommonShortDto? CurrentStatus { get; set; }

    public Domain.Entities.StateManagement.CommStatusCommonShortDto? CurrentCommStatus { get; set; }

    public Domain.Entities.EmployeeManagement.EmployeeCommonShortDto? ApprovedByEmployee { get; set; }

    public Domain.Entities.EmployeeManagement.EmployerCommonShortDto? ApprovedByEmployer { get; set; }

    public Domain.Entities.EmployeeManagement.EmployeeCommonShortDto? CreatedByEmployee { get; set; }

    public Domain.Entities.EmployeeManagement.EmployerCommonShortDto? CreatedByEmployer { get; set; }

    public Domain.Entities.EmployeeManagement.EmployeeCommonShortDto? ModifiedByEmployee { get; set; }

    public Domain.Entities.EmployeeManagement.EmployerCommonShortDto? ModifiedByEmployer { get; set; }

    #endregion
}
/// <summary>
/// Adds no members, so it carries only the base's scalar fields and no related records.
/// </summary>
public class CategoryMapperCommonShortDto : CategoryMapperCommonBase
{
}
/// <summary>
/// Likewise adds no members beyond the shared base.
/// </summary>
public class CategoryMapperCommonModel : CategoryMapperCommonBase
{
}
