using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.CategoryManagement
{
    /// <summary>
    /// Shared column set for a single model; unlike the collection base it is keyed by long through
    /// MainSubCategoryBaseEntity&lt;long&gt;.
    /// </summary>
    public abstract class ModelCoreBase : MainSubCategoryBaseEntity<long>, IModel
    {
        /// <summary>
        /// Fixed key identifying this entity type; it must stay distinct from the 20712 used by the
        /// collection base.
        /// </summary>
        public override int EntityKey { get => 20711; }

        /// <summary>
        /// Non-nullable, so a model defaults to project 0 when the id is not assigned.
        /// </summary>
        public long ProjectId { get; set; }

        public string? ProjectName { get; set; }

        /// <summary>
        /// Example for Job '12' the entity plural name is 'Jobs'
        /// Name cannot start with digit or underscore; must contain only letters, digits, or underscores
        /// </summary>
        public string EntityPluralName { get; set; }
        /// <summary>
        /// A plain enum, not nullable, so an unassigned model takes the enum's zero value.
        /// </summary>
        public EntityType EntityType { get; set; }

        public string? Namespace { get; set; }

        public string? UsingNamespaces { get; set; }

        public string? CustomControllerName { get; set; }

        public string? EntitySummary { get; set; }

        public string? Attributes { get; set; }

        public bool IsAbstract { get; set; }

        public bool IsStatic { get; set; }

        public long? SubcategoryTypeId { get; set; }

        /// <summary>
        /// A plain int defaulting to 0, while the status ids next to it stay null until set.
        /// </summary>
        public int CurrentState { get; set; }
        public Guid? CurrentStatusId { get; set; }
        public Guid? CurrentCommStatusId { get; set; }
        public bool? IsPopup { get; set; }

        public string? ModelAPI { get; set; }

        public int? ModelAPIConsentKey { get; set; }
        public string? Icon { get; set; }
        public InfographicType Infographic { get; set; }
        public CardView CardView { get; set; }

        /// <summary>
        /// Stored as jsonb, so the string must be valid JSON when written.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string? GUI { get; set; }

        /// <summary>
        /// These three defaults match the collection base and apply only to newly constructed
        /// objects.
        /// </summary>
        public NextNode NextNode { get; set; } = NextNode.WizLoop;
        public UiComponent UiComponent { get; set; } = UiComponent.MergeComponent;
        public DataDisplay DataDisplay { get; set; } = DataDisplay.MultiView;
        public Guid? PrivacyPolicyId { get; set; }
        /// <summary>
        /// Mapped to jsonb, so every dictionary value must be JSON-serializable.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public Dictionary<string, object>? ExtendedData { get; set; }
        /// <summary>Pre-approval - Whether all of this data needs to be approved in order to be effective</summary>
        public Certification Certification { get; set; }

        /// <summary>Pre-approval - Whether the Model is required</summary>
        public bool? IsRequisite { get; set; }

        /// <summary>Approved</summary>
        public bool? IsApproved { get; set; }

        /// <summary>
        /// Marked as timestamptz, so the value is handled as a point in time.
        /// </summary>
        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }
        public Guid? ApprovedByEmployeeId { get; set; }
        public Guid? ApprovedByEmployerId { get; set; }
        /// <summary>
        /// Both Version and SyncId are database-generated identity values; any value set in code is
        /// not the one stored on insert.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }
        public bool IsBroadcast { get; set; }
        public DateTime Timestamp { get; set; }
        public bool IsDownload { get; set; }
        /// <summary>A flag use to make a delta only created and modified 24 months from now</summary>
        public bool IsDeltaServe { get; set; }
        /// <summary>Created By Employee</summary>
        public Guid? CreatedByEmployeeId { get; set; }
        /// <summary>Created By Employer</summary>
        public Guid? CreatedByEmployerId { get; set; }
        /// <summary>Modified By Employee</summary>
        public Guid? ModifiedByEmployeeId { get; set; }
        /// <summary>Modified By Employer</summary>
        public Guid? ModifiedByEmployerId { get; set; }
        /// <summary>
        /// Non-nullable, so models with no explicit order all share 0 and their relative order is
        /// left undefined.
        /// </summary>
        public int DisplayOrder { get; set; }
        /// <summary>
        /// Consent and state ids sit at the end of this class but match the foreign key names used
        /// by ModelCore's navigations.
        /// </summary>
        public Guid? ProposerConsentId { get; set; }
        public Guid? TransactionConsentId { get; set; }
        public Guid? ObjectConsentId { get; set; }
        public Guid? ActionId { get; set; }
        public Guid? ActivityId { get; set; }
        public Guid? EventId { get; set; }
        public Guid? ContractId { get; set; }
    }

    /// <summary>
    /// ModelCore entity
    /// A data object we model. Think of it as a 'class' if you're not a database person or an 'entity' if you're a data modeler
    /// </summary>
    public class ModelCore : ModelCoreBase, IMainSubCategoryBaseEntity<long>
    {
        /// <summary>
        /// Each navigation names its foreign key by string, so renaming a base property requires
        /// updating the matching string.
        /// </summary>
        [ForeignKey("SubcategoryTypeId")]
        public SubCategoryCore? SubcategoryType { get; set; }
        /// <summary>
        /// SubcategoryId is not declared in this file, so it must come from the inherited base
        /// entity.
        /// </summary>
        [ForeignKey("SubcategoryId")]
        public SubCategoryCore? SubCategory { get; set; }

        /// <summary>
        /// Navigations are typed as interfaces, so each needs a concrete entity type resolved in
        /// the mapping.
        /// </summary>
        [ForeignKey("PrivacyPolicyId")]
        public FenlaLin.Domain.Entities.UserManagement.Interface.IPrivacyPolicy? PrivacyPolicy { get; set; }
        [ForeignKey("ProposerConsentId")]
        public FenlaLin.Domain.Entities.CategoryManagement.Interface.IConsent? ProposerConsent { get; set; }
        [ForeignKey("TransactionConsentId")]
        public FenlaLin.Domain.Entities.CategoryManagement.Interface.IConsent? TransactionConsent { get; set; }
        [ForeignKey("ObjectConsentId")]
        public FenlaLin.Domain.Entities.CategoryManagement.Interface.IConsent? ObjectConsent { get; set; }
        [ForeignKey("ActionId")]
        public FenlaLin.Domain.Entities.StateManagement.Interface.IAction? Action { get; set; }
        [ForeignKey("EventId")]
        public FenlaLin.Domain.Entities.StateManagement.Interface.IEvent? Event { get; set; }
        [ForeignKey("ActivityId")]
        public FenlaLin.Domain.Entities.StateManagement.Interface.IActivity? Activity { get; set; }
        [ForeignKey("ContractId")]
        public FenlaLin.Domain.Entities.StateManagement.Interface.IContract? Contract { get; set; }
        [ForeignKey("CurrentStatusId")]
        public FenlaLin.Domain.Entities.StateManagement.Interface.IStatus? CurrentStatus { get; set; }
        [ForeignKey("CurrentCommStatusId")]
        public FenlaLin.Domain.Entities.StateManagement.Interface.ICommStatus? CurrentCommStatus { get; set; }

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

    /// <summary> ModelCore Data Transfer Object (DTO)
    /// A data object we model. Think of it as a 'class' if you're not a database person or an 'entity' if you're a data modeler
    /// </summary>
    public class ModelCoreDto : ModelCoreBase
    {
        /// <summary>
        /// Mirrors the entity navigation names with short DTO types, so a transfer nests summaries
        /// rather than full related records.
        /// </summary>
        public SubCategoryCoreShortDto? SubcategoryType { get; set; }
        public SubCategoryCoreShortDto? SubCategory { get; set; }
        public FenlaLin.Domain.Entities.UserManagement.PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }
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

    /// <summary>ModelCore Data Transfer Object (DTO) Lite
    /// A data object we model. Think of it as a 'class' if you're not a database person or an 'entity' if you're a data modeler
    /// </summary>
    public class ModelCoreShortDto : ModelCoreBase
    {
    }

    /// <summary>
    /// ModelCore model
    /// A data object we model. Think of it as a 'class' if you're not a database person or an 'entity' if you're a data modeler
    /// </summary>
    public class ModelCoreModel : ModelCoreBase
    {
    }
}
