/*
 * Defines the persisted shape of a status record and its DTO, short DTO and model forms, on the
 * same pattern as the state record. The abstract StatusCommonBase holds the scalar columns, and
 * the derived types add shapes on top of it. StatusCommon adds navigation properties bound by
 * ForeignKey names to the base's ID columns. StatusCommonDto mirrors those names with short DTO
 * types. Compared with a state, a status also stores a completion percentage and the IDs of the
 * creating and modifying user, and its link to a state is named State.
 */
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Enums;

#pragma warning disable CS8618 // Non-nullable field must contain a value when exiting constructor. Consider adding the 'required' modifier or declaring as nullable.

namespace FenlaLin.Domain.Entities.StateManagement {

    /// <summary>
    /// Every scalar column a status carries is declared here. The entity, both DTOs and the model
    /// inherit them unchanged, so a column added here appears in all four.
    /// </summary>
    public abstract class StatusCommonBase : MainSubCategoryBaseEntity, IStatus {
        /// <summary>
        /// This fixed constant differs from the 29200 returned by StateCommonBase, so status and
        /// state records report distinct keys.
        /// </summary>
        public override int EntityKey { get { return 29202; } }
        public long? SubcategoryTypeId { get; set; }
        public int StatusCode { get; set; }
        public string? Icon { get; set; }
        public InfographicType Infographic { get; set; }
        public Phase Phase { get; set; }
        /// <summary>
        /// This field is present only on status records. It is a non-nullable decimal that defaults
        /// to 0, and no range is enforced in this code.
        /// </summary>
        public decimal CompletionPercentage { get; set; }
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
        /// The dictionary is persisted as a single PostgreSQL jsonb value. Null stands for no
        /// extended data.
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
        /// The annotation names the PostgreSQL timestamptz type for this nullable timestamp.
        /// ApprovedOn is annotated the same way.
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
        /// StatusCommon binds this ID to its State navigation, linking a status to a state.
        /// CurrentStatusId, in contrast, points from a status to another status.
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
        /// Marked as database-generated on insert. For both Version and SyncId the stored value
        /// comes from the database rather than from code.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; } = 0;
        public bool IsBroadcast { get; set; } = false;
        /// <summary>
        /// Because it is non-nullable with no initializer, it stays default(DateTime) until it is
        /// assigned.
        /// </summary>
        public DateTime Timestamp { get; set; }
        public bool IsDownload { get; set; }
        public bool IsDeltaServe { get; set; }
        /// <summary>
        /// These user IDs exist only on status records and sit beside the employee and employer
        /// audit IDs. This code does not say which of them gets filled.
        /// </summary>
        public Guid? CreatedByUserId { get; set; }
        public Guid? ModifiedByUserId { get; set; }
        public Guid? CreatedByEmployeeId { get; set; }
        public Guid? CreatedByEmployerId { get; set; }
        public Guid? ModifiedByEmployeeId { get; set; }
        public Guid? ModifiedByEmployerId { get; set; }
        /// <summary>
        /// An int that is independent of the Guid CurrentStateId. No code here derives one from the
        /// other.
        /// </summary>
        public int CurrentState { get; set; }

    }

    //Major
    public class StatusCommon : StatusCommonBase, IMainSubCategoryBaseEntity, IMainSubCategoryBaseEntity<SubCategoryCore, Guid> {
        /// <summary>
        /// Each ForeignKey string names the scalar ID property that backs its navigation. A rename
        /// on either side must be matched in the string.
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
        /// Named State here, whereas the state record's navigation over the same CurrentStateId
        /// column is named ParentState. Code written for one shape cannot reuse that name on the
        /// other.
        /// </summary>
        [ForeignKey("CurrentStateId")]
        public IState? State { get; set; }
        [ForeignKey("CurrentStatusId")]
        public IStatus? CurrentStatus { get; set; }
        [ForeignKey("CurrentCommStatusId")]
        public ICommStatus? CurrentCommStatus { get; set; }
        [ForeignKey("ApprovedByEmployeeId")]
        public IEmployee? ApprovedByEmployee { get; set; }
        [ForeignKey("ApprovedByEmployerId")]
        public IEmployer? ApprovedByEmployer { get; set; }
        /// <summary>
        /// Bound to CreatedByUserId, which only the status base declares. ModifiedByUser is bound
        /// to ModifiedByUserId in the same way.
        /// </summary>
        [ForeignKey("CreatedByUserId")]
        public IUser? CreatedByUser { get; set; }
        [ForeignKey("ModifiedByUserId")]
        public IUser? ModifiedByUser { get; set; }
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
    public class StatusCommonDto : StatusCommonBase {
        /// <summary>
        /// These properties reuse StatusCommon's navigation names with short DTO types, so each
        /// navigation has a same-named counterpart to be filled from it.
        /// </summary>
        public SubCategoryCoreShortDto? SubcategoryType { get; set; }
        public SubCategoryCoreShortDto? SubCategory { get; set; }
        /// <summary>
        /// StateCommonShortDto adds no navigations, so the linked state is carried with its scalar
        /// columns only and does not pull in its own links.
        /// </summary>
        public StateCommonShortDto? State { get; set; }
        public PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }
        public ConsentCommonShortDto? ProposerConsent { get; set; }
        public ConsentCommonShortDto? TransactionConsent { get; set; }
        public ConsentCommonShortDto? ObjectConsent { get; set; }
        public ActionCommonShortDto? Action { get; set; }
        public EventCommonShortDto? Event { get; set; }
        public ActivityCommonShortDto? Activity { get; set; }
        public ContractCommonShortDto? Contract { get; set; }
        /// <summary>
        /// StatusCommonShortDto is also empty, so a status that points to another status stops
        /// after one nested level.
        /// </summary>
        public StatusCommonShortDto? CurrentStatus { get; set; }
        public CommStatusCommonShortDto? CurrentCommStatus { get; set; }
        public EmployeeCommonShortDto? ApprovedByEmployee { get; set; }
        public EmployerCommonShortDto? ApprovedByEmployer { get; set; }
        public UserCommonShortDto? CreatedByUser { get; set; }
        public UserCommonShortDto? ModifiedByUser { get; set; }
        public EmployeeCommonShortDto? CreatedByEmployee { get; set; }
        public EmployerCommonShortDto? CreatedByEmployer { get; set; }
        public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }
        public EmployerCommonShortDto? ModifiedByEmployer { get; set; }

    }

    // ShortestDataTransferObject
    public class StatusCommonShortDto : StatusCommonBase {

    }

    // ModelDataTransferObject
    public class StatusCommonModel : StatusCommonBase {
    }
}
