/*
 * Defines the persisted shape of a state record, plus the same data shaped as a full DTO, a short
 * DTO and a model. The abstract StateCommonBase holds every scalar column: keys, links stored as
 * IDs, messaging fields, approval and audit data. The derived classes differ only in what they add
 * on top of it. StateCommon adds navigation properties, and each one is tied to one of the base's
 * ID columns by a ForeignKey name. StateCommonDto reuses those navigation names but types them as
 * short DTOs. The short DTO and the model add nothing.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Enums;

#pragma warning disable CS8618 // Non-nullable field must contain a value when exiting constructor. Consider adding the 'required' modifier or declaring as nullable.

namespace FenlaLin.Domain.Entities.StateManagement {

    /// <summary>
    /// Everything a state carries as plain data lives here, so all four derived shapes share the
    /// same columns and the same IState contract. A new column added here reaches the entity, the
    /// DTOs and the model at once.
    /// </summary>
    public abstract class StateCommonBase : MainSubCategoryBaseEntity, IState {
        /// <summary>
        /// Returns a fixed constant in place of the base's EntityKey. StatusCommonBase returns
        /// 29202, so the two record kinds report different keys.
        /// </summary>
        public override int EntityKey { get { return 29200; } }
        /// <summary>
        /// This link is a long, while most other link IDs here are Guid. StateCommon's
        /// SubcategoryType navigation is bound to it by the name "SubcategoryTypeId", so renaming
        /// it means changing that ForeignKey string too.
        /// </summary>
        public long? SubcategoryTypeId { get; set; }
        public int StateCode { get; set; }
        public string? Icon { get; set; }
        public InfographicType Infographic { get; set; }
        public Phase Phase { get; set; }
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
        /// The whole dictionary is stored in one PostgreSQL jsonb column. Null means no extended
        /// data.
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
        /// Carries the custom data type name "timestamptz", PostgreSQL's timestamp with time zone,
        /// as an annotation on this nullable DateTime. ApprovedOn carries the same annotation.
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
        /// In StateCommon this ID backs the ParentState navigation, so a state row can point at
        /// another state. The status and comm-status IDs next to it link to those other record
        /// kinds.
        /// </summary>
        public Guid? CurrentStateId { get; set; }
        public Guid? CurrentStatusId { get; set; }
        public Guid? CurrentCommStatusId { get; set; }
        public bool? IsAccount { get; set; }
        public bool? IsGoods { get; set; }
        public bool? IsService { get; set; }
        public bool? IsProduct { get; set; }
        public Certification Certification { get; set; }
        public bool? IsRequisite { get; set; }
        public bool? IsApproved { get; set; }
        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }
        public Guid? ApprovedByEmployeeId { get; set; }
        public Guid? ApprovedByEmployerId { get; set; }
        /// <summary>
        /// Marked as generated by the database on insert. Values set in code for Version and SyncId
        /// are therefore not the source of the stored value.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; } = 0;
        public bool IsBroadcast { get; set; } = false;
        /// <summary>
        /// This is not nullable and has no initializer, so it holds default(DateTime) unless a
        /// caller sets it.
        /// </summary>
        public DateTime Timestamp { get; set; }
        public bool IsDownload { get; set; }
        public bool IsDeltaServe { get; set; }
        public Guid? CreatedByEmployeeId { get; set; }
        public Guid? CreatedByEmployerId { get; set; }
        public Guid? ModifiedByEmployeeId { get; set; }
        public Guid? ModifiedByEmployerId { get; set; }
        /// <summary>
        /// This is an int and is separate from the Guid CurrentStateId; nothing in this code keeps
        /// the two in step.
        /// </summary>
        public int CurrentState { get; set; }
    }

    //Major
    public class StateCommon : StateCommonBase, IMainSubCategoryBaseEntity, IMainSubCategoryBaseEntity<SubCategoryCore, Guid> {
        /// <summary>
        /// ForeignKey on a navigation names the scalar property that holds its key. Each string
        /// here must exactly match a property name, or the mapping binds to the wrong column or
        /// fails.
        /// </summary>
        [ForeignKey("SubcategoryTypeId")]
        public SubCategoryCore? SubcategoryType { get; set; }
        [ForeignKey("SubcategoryId")]
        public SubCategoryCore? SubCategory { get; set; }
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
        /// <summary>
        /// The navigation is named ParentState but is bound to CurrentStateId. Anything looking it
        /// up by name must use ParentState.
        /// </summary>
        [ForeignKey("CurrentStateId")]
        public IState? ParentState { get; set; }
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

    // DataTransferObject
    public class StateCommonDto : StateCommonBase {
        /// <summary>
        /// These properties repeat StateCommon's navigation names but use short DTO types. Code
        /// that copies by property name can then match each navigation to its DTO counterpart.
        /// </summary>
        public SubCategoryCoreShortDto? SubcategoryType { get; set; }
        public SubCategoryCoreShortDto? SubCategory { get; set; }
        public PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }
        public ConsentCommonShortDto? ProposerConsent { get; set; }
        public ConsentCommonShortDto? TransactionConsent { get; set; }
        public ConsentCommonShortDto? ObjectConsent { get; set; }
        public ActionCommonShortDto? Action { get; set; }
        public EventCommonShortDto? Event { get; set; }
        public ActivityCommonShortDto? Activity { get; set; }
        public ContractCommonShortDto? Contract { get; set; }
        /// <summary>
        /// StateCommonShortDto declares no navigations, so a parent state appears here with its
        /// scalar columns only. Nesting stops after one level instead of following the chain of
        /// parent states.
        /// </summary>
        public StateCommonShortDto? ParentState { get; set; }
        public StatusCommonShortDto? CurrentStatus { get; set; }
        public CommStatusCommonShortDto? CurrentCommStatus { get; set; }
        public EmployeeCommonShortDto? ApprovedByEmployee { get; set; }
        public EmployerCommonShortDto? ApprovedByEmployer { get; set; }
        public EmployeeCommonShortDto? CreatedByEmployee { get; set; }
        public EmployerCommonShortDto? CreatedByEmployer { get; set; }
        public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }
        public EmployerCommonShortDto? ModifiedByEmployer { get; set; }

    }

    // ShortestDataTransferObject
    public class StateCommonShortDto : StateCommonBase {

    }

    // ModelDataTransferObject
    public class StateCommonModel : StateCommonBase {
    }
}
