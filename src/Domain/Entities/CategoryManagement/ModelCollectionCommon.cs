/*
 * Defines one record kind in four shapes that share a single abstract base of scalar columns: a
 * persisted entity, a full transfer object, a short transfer object and a model. The base holds
 * every key, flag, audit and message field, so a column added there appears in all four shapes at
 * once. The entity adds navigation properties, and each `ForeignKey` attribute names one of those
 * base Id columns. The full transfer object reuses the same navigation names but types them as
 * short transfer objects rather than entities or interfaces. The short transfer object and the
 * model add nothing to the base.
 */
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
    /// Being abstract, it is never stored or sent by itself; only the four derived shapes are used,
    /// and they all inherit this exact set of properties.
    /// </summary>
    public abstract class ModelCollectionCommonBase : MainSubCategoryBaseEntity, IModelCollection
    {
        /// <summary>
        /// Every instance of every derived shape returns the same fixed key, and no setter exists
        /// to change it. The sibling model base in this namespace returns a different constant, so
        /// the two kinds stay distinct wherever this key is read.
        /// </summary>
        public override int EntityKey { get => 20712; }

        /// <summary>
        /// This is the key column that the entity's `SubcategoryType` navigation points to. It is
        /// nullable, so a record may have no subcategory type.
        /// </summary>
        public long? SubcategoryTypeId { get; set; }
        public string? ModelParentConsentApi { get; set; }
        public int? ModelParentConsentKey { get; set; }
        public string? CollectionApi { get; set; }
        public int? CollectionApiKey { get; set; }
        public string? Icon { get; set; }
        public InfographicType Infographic { get; set; }
        public CardView CardView { get; set; }
        /// <summary>
        /// The `jsonb` column type stores the value as JSON, but here it is held as a raw string.
        /// Nothing in this class parses or validates it.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string? GUI { get; set; }
        /// <summary>
        /// These three initializers set defaults only when an instance is constructed. Any value
        /// assigned after construction, including one loaded from a stored row, replaces them.
        /// </summary>
        public NextNode NextNode { get; set; } = NextNode.WizLoop;
        public UiComponent UiComponent { get; set; } = UiComponent.MergeComponent;
        public DataDisplay DataDisplay { get; set; } = DataDisplay.MultiView;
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
        /// This is also stored as `jsonb`. A null dictionary and an empty one are different values,
        /// and both are allowed.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public Dictionary<string, object>? ExtendedData { get; set; }
        /// <summary>
        /// The routing fields, from here down to the expiration time, are plain nullable data;
        /// nothing in this class sends a message or reads them.
        /// </summary>
        public string? ExchangeName { get; set; }
        public string? RoutingKey { get; set; }
        /// <summary>
        /// Headers are the different names, values, and types of meta data that we can use with messages.
        /// Every message has one set of headers.
        /// </summary>
        public string? Headers { get; set; }
        public string? MessageType { get; set; }
        /// <summary>
        /// This is nullable, so an unset priority stays distinct from a priority of zero.
        /// </summary>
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
        /// This is non-nullable, unlike the status Ids below it, so an unset state reads as 0.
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
        /// `DatabaseGeneratedOption.Identity` marks the value as produced by the database on
        /// insert, so any value set in code before saving is not the one that gets stored.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }
        public bool IsBroadcast { get; set; }
        /// <summary>
        /// This is non-nullable, so if it is never assigned it holds `DateTime.MinValue` rather
        /// than null.
        /// </summary>
        public DateTime Timestamp { get; set; }
        public bool IsDownload { get; set; }
        /// <summary>
        /// A flag use to make a delta only created and modified 24 months from now
        /// </summary>
        public bool IsDeltaServe { get; set; }
        /// <summary>
        /// Created By Employee
        /// </summary>
        public Guid? CreatedByEmployeeId { get; set; }
        /// <summary>
        /// Created By Employer
        /// </summary>
        public Guid? CreatedByEmployerId { get; set; }
        /// <summary>
        /// Modified By Employee
        /// </summary>
        public Guid? ModifiedByEmployeeId { get; set; }
        /// <summary>
        /// Modified By Employer
        /// </summary>
        public Guid? ModifiedByEmployerId { get; set; }
    }

    /// <summary>
    /// Model Collection Common Entity
    /// Collections common name for a type of models
    /// </summary>
    public class ModelCollectionCommon : ModelCollectionCommonBase, IMainSubCategoryBaseEntity
    {
        /// <summary>
        /// The two navigations `SubcategoryType` and `SubCategory` both point to `SubCategoryCore`,
        /// but through different key columns. Changing either attribute string changes which column
        /// backs that link.
        /// </summary>
        [ForeignKey("SubcategoryTypeId")]
        public SubCategoryCore? SubcategoryType { get; set; }
        [ForeignKey("SubcategoryId")]
        public SubCategoryCore? SubCategory { get; set; }

        /// <summary>
        /// Each navigation here pairs with a nullable Id in the base through the name given in its
        /// attribute. Renaming a base Id without updating the matching string breaks that pairing.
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

        /// <summary>
        /// Approval, creation and modification each keep separate employee and employer links.
        /// Either one, both or neither may be set, because every Id is nullable.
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

    /// <summary>Model Collection Common Data Transfer Object
    /// Collections common name for a type of models
    /// </summary>
    public class ModelCollectionCommonDto : ModelCollectionCommonBase
    {
        /// <summary>
        /// Each property here uses the same name as the matching entity navigation, but carries a
        /// short transfer object instead of an entity or interface. This keeps the full transfer
        /// object parallel to the entity while embedding only the short forms of related records.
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

    /// <summary>Model Collection Common Short DTO (Data Transfer Objects)
    /// Collections common name for a type of models
    /// </summary>
    public class ModelCollectionCommonShortDto : ModelCollectionCommonBase
    {
    }

    /// <summary>Model Collection Common Model
    /// Collections common name for a type of models
    /// </summary>
    public class ModelCollectionCommonModel : ModelCollectionCommonBase
    {
    }
}
