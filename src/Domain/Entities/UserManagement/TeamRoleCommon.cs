/*
 * Defines the stored team role record and three other shapes of it built on one abstract property
 * set. TeamRoleCommonBase declares the scalar values: employer, employee, user and role ids,
 * affiliation triplets, schedule times, message routing, correlation, state, approval,
 * synchronization and audit ids. TeamRoleCommon adds interface-typed navigations whose ForeignKey
 * attributes name those ids. TeamRoleCommonDto repeats the links as short DTO types without
 * mapping attributes. The short DTO and model add nothing, so any conversion copies the base
 * properties, and no code here copies, validates or derives a value.
 */
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.UserManagement
{
    /// <summary>
    /// All subclasses inherit the whole property set, so a change to a property below reaches the
    /// entity, the DTOs and the model together. The interface list is met by these properties plus
    /// those of MainSubCategoryBaseEntity.
    /// </summary>
    public abstract class TeamRoleCommonBase : FenlaLin.Domain.Entities.Base.MainSubCategoryBaseEntity, ITeamRole
        , INavigationAccessPath, IObjectAffiliation, ITransactionAffiliation, IProposerAffiliation, ITime, IFlexDataRoute
        , ITransitRoute, ICorrelation, ITrack, IMassTransitRoute, ITransactionStatus, IStateFul, IApprobationBase
        , IDataSynchronization, IVersion, IEmployeeBase
    {
        /// <summary>
        /// Constant per-type value overriding the base EntityKey. It differs from
        /// TeamMemberCommonBase's 10777 and TokenBase's 10713, and that holds only while the three
        /// literals are distinct.
        /// </summary>
        public override int EntityKey
        {
            get
            {
                return 10778;
            }
        }

        /// <summary>
        /// Denormalized property for performance. Gets the SubCategory's SubcategoryTypeId.
        /// </summary>
        public long? SubcategoryTypeId { get; set; }

        /// <summary>
        /// The four ids here are independent and nullable, and each keys a navigation of the same
        /// name in TeamRoleCommon. Nothing requires a role to name both a user and a role, or
        /// exactly one of employer and employee.
        /// </summary>
        public Guid? EmployerId { get; set; }

        public Guid? EmployeeId { get; set; }

        /// <summary>
        /// UserId is nullable and linked to User, while in TeamMemberCommonBase it is a
        /// non-nullable Guid with no navigation.
        /// </summary>
        public Guid? UserId { get; set; }

        public Guid? RoleId { get; set; }

        public string? ImagePath { get; set; }

        public string? Icon { get; set; }

        public InfographicType Infographic { get; set; }

        public Guid? PrivacyPolicyId { get; set; }

        /// <summary>
        /// The consent id of each triplet gets a navigation in TeamRoleCommon, while ProposerId and
        /// ProposerKey do not and are stored as given. The transaction and object triplets follow
        /// the same pattern.
        /// </summary>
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
        /// The start and end times carry offsets, but StartUtc and EndUtc are ordinary settable
        /// properties, not computed from them. Code that changes one must update the other, and
        /// nothing checks that the end comes after the start.
        /// </summary>
        [System.ComponentModel.DataAnnotations.DataType("timestamptz")]
        public DateTimeOffset? StartDateTime { get; set; }

        [System.ComponentModel.DataAnnotations.DataType("timestamptz")]
        public DateTimeOffset? EndDateTime { get; set; }        
       
        /// <summary>
        /// TimeZoneId is unparsed text and IsAllDayEvent only a flag, so neither affects the stored
        /// times here.
        /// </summary>
        public string? TimeZoneId { get; set; }
        public bool IsAllDayEvent { get; set; }

        /// <summary>
        /// time converted to UniversTimeCordinate
        /// </summary>
        public DateTimeOffset? StartUtc { get; set; }

        /// <summary>
        /// time converted to UniversTimeCordinate
        /// </summary>
        public DateTimeOffset? EndUtc { get; set; }

        /// <summary>
        /// Container for any arbitrary data extensions.
        /// This property is used to store data that doesn't have dedicated columns.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column(TypeName = "jsonb")]
        public virtual Dictionary<string, object>? ExtendedData { get; set; }

        public string? ExchangeName { get; set; }

        public string? RoutingKey { get; set; }

        /// <summary>
        /// Headers is a single string, so any structure inside it belongs to the code that writes
        /// and reads it. Priority and IsPersisted are nullable, so null means no value was
        /// recorded.
        /// </summary>
        public string? Headers { get; set; }

        public string? MessageType { get; set; }

        public int? Priority { get; set; }

        public string? ReplyToQueue { get; set; }

        public bool? IsPersisted { get; set; }

        /// <summary>
        /// ExpirationTime is a DateTime without an offset, unlike the schedule fields, so its zone
        /// must be agreed by the code that sets and reads it. ApprovedOn and Timestamp are the
        /// same.
        /// </summary>
        [System.ComponentModel.DataAnnotations.DataType("timestamptz")]
        public DateTime? ExpirationTime { get; set; }

        public int? AccountingKey { get; set; }

        /// <summary>
        /// The parent and own correlation ids are separate nullable values, and nothing here checks
        /// that a parent id refers to an existing record.
        /// </summary>
        public Guid? ParentCorrelationId { get; set; }

        public Guid? CorrelationId { get; set; }

        public Guid? TrackingNumber { get; set; }

        /// <summary>
        /// Setting one of these ids is enough to record the link, and the matching navigation in
        /// TeamRoleCommon is filled only when the related record is loaded.
        /// </summary>
        public Guid? ActionId { get; set; }
        public Guid? EventId { get; set; }
        public Guid? ActivityId { get; set; }
        public Guid? ContractId { get; set; }

        /// <summary>
        /// CurrentState is a plain int with default 0 and no navigation, kept beside the two status
        /// ids that do have navigations.
        /// </summary>
        public int CurrentState { get; set; }
        public Guid? CurrentStatusId { get; set; }
        public Guid? CurrentCommStatusId { get; set; }

        public Certification Certification { get; set; }

        /// <summary>
        /// Indicates whether the fundamental or required step / condition has been met / passed / approved.
        /// </summary>
        public bool? IsRequisite { get; set; }

        /// <summary>
        /// Approval is several separate values. Setting IsApproved does not fill ApprovedOn or an
        /// approver id, and both approver ids may be set, so an approval must update them together.
        /// </summary>
        public bool? IsApproved { get; set; }

        /// <summary>
        /// Timestamp indicating when the approval was granted.
        /// </summary>
        [System.ComponentModel.DataAnnotations.DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }

        /// <summary>
        /// If the entity is/has been Employee, then specifies the employee who approved the item.
        /// </summary>
        public Guid? ApprovedByEmployeeId { get; set; }

        /// <summary>
        /// If the entity is/has been Employer, then specifies the employer who approved the item.
        /// </summary>
        public Guid? ApprovedByEmployerId { get; set; }

        /// <summary>
        /// Marked as generated by the database on insert, so the value is expected from the store
        /// rather than assigned in code. SyncId below has the same marking.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }

        /// <summary>
        /// The synchronization flags default to false and Timestamp to the default DateTime, and
        /// nothing here updates Timestamp when the row changes.
        /// </summary>
        public bool IsBroadcast { get; set; }
        public DateTime Timestamp { get; set; }

        public bool IsDownload { get; set; }
        public bool IsDeltaServe { get; set; }

        /// <summary>
        /// The audit ids are pairs of nullable employee and employer ids, each with its own
        /// navigation, so any combination of the pair can be stored.
        /// </summary>
        public Guid? CreatedByEmployeeId { get; set; }

        public Guid? CreatedByEmployerId { get; set; }

        public Guid? ModifiedByEmployeeId { get; set; }

        public Guid? ModifiedByEmployerId { get; set; }
    }

    /// <summary>
    /// TeamRole business domain entity with foreign key relationships and navigation properties
    /// </summary>
    public class TeamRoleCommon : TeamRoleCommonBase , FenlaLin.Domain.Entities.Base.IMainSubCategoryBaseEntity
    {
        /// <summary>
        /// Navigation property for SubcategoryType. Populated after querying.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.ForeignKey(nameof(SubcategoryTypeId))]
        public SubCategoryCore? SubcategoryType { get; set; }

        


        /// <summary>
        /// SubcategoryId comes from the inherited base, while SubcategoryType uses the denormalized
        /// SubcategoryTypeId. Both resolve to SubCategoryCore, so the ids must be set consistently
        /// by the caller.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.ForeignKey(nameof(SubcategoryId))]
        public SubCategoryCore? SubCategory { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.ForeignKey(nameof(EmployerId))]
        public IEmployer? Employer { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.ForeignKey(nameof(EmployeeId))]
        public IEmployee? Employee { get; set; }


        /// <summary>
        /// These two navigations resolve the nullable UserId and RoleId, and either stays null when
        /// its id is null or the record is not loaded.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.ForeignKey(nameof(UserId))]
        public IUser? User { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.ForeignKey(nameof(RoleId))]
        public IRole? Role { get; set; }


        [System.ComponentModel.DataAnnotations.Schema.ForeignKey(nameof(PrivacyPolicyId))]
        public IPrivacyPolicy? PrivacyPolicy { get; set; }

        /// <summary>
        /// The three consent navigations share the IConsent type but use separate ids, so one team
        /// role can link up to three different consent records.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.ForeignKey(nameof(ProposerConsentId))]
        public IConsent? ProposerConsent { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.ForeignKey(nameof(TransactionConsentId))]
        public IConsent? TransactionConsent { get; set; }


        [System.ComponentModel.DataAnnotations.Schema.ForeignKey(nameof(ObjectConsentId))]
        public IConsent? ObjectConsent { get; set; }




        [System.ComponentModel.DataAnnotations.Schema.ForeignKey(nameof(ActionId))]
        public IAction? Action { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.ForeignKey(nameof(EventId))]
        public IEvent? Event { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.ForeignKey(nameof(ActivityId))]
        public IActivity? Activity { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.ForeignKey(nameof(ContractId))]
        public IContract? Contract { get; set; }

        /// <summary>
        /// Only the two status ids resolve to records here, while CurrentState stays a number.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.ForeignKey(nameof(CurrentStatusId))]
        public IStatus? CurrentStatus { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.ForeignKey(nameof(CurrentCommStatusId))]
        public ICommStatus? CurrentCommStatus { get; set; }


        [System.ComponentModel.DataAnnotations.Schema.ForeignKey(nameof(ApprovedByEmployeeId))]
        public IEmployee? ApprovedByEmployee { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.ForeignKey(nameof(ApprovedByEmployerId))]
        public IEmployer? ApprovedByEmployer { get; set; }


        [System.ComponentModel.DataAnnotations.Schema.ForeignKey(nameof(CreatedByEmployeeId))]
        public IEmployee? CreatedByEmployee { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.ForeignKey(nameof(CreatedByEmployerId))]
        public IEmployer? CreatedByEmployer { get; set; }


        [System.ComponentModel.DataAnnotations.Schema.ForeignKey(nameof(ModifiedByEmployeeId))]
        public IEmployee? ModifiedByEmployee { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.ForeignKey(nameof(ModifiedByEmployerId))]
        public IEmployer? ModifiedByEmployer { get; set; }

        
    }

    /// <summary>
    /// Each member matches a TeamRoleCommon navigation by name but uses a short DTO type and
    /// carries no ForeignKey attribute. It transports related data that is already loaded, not
    /// relationships.
    /// </summary>
    public class TeamRoleCommonDto : TeamRoleCommonBase
    {
        public SubCategoryCoreShortDto? SubcategoryType { get; set; }

        public SubCategoryCoreShortDto? SubCategory { get; set; }

        public EmployerCommonShortDto? Employer { get; set; }

        public EmployeeCommonShortDto? Employee { get; set; }


        public UserCommonShortDto? User { get; set; }

        public RoleCommonShortDto? Role { get; set; }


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
    /// Adds no members, so it carries only the base property set without related objects.
    /// </summary>
    public class TeamRoleCommonShortDto : TeamRoleCommonBase
    {
    }

    public class TeamRoleCommonModel : TeamRoleCommonBase
    {
       
    }
}
