/*
 * Defines the stored team member record and three other shapes of it that share one abstract
 * property set. TeamMemberCommonBase declares every scalar value: attendee limits, affiliation ids
 * and keys, schedule times, message routing data, correlation ids, state, approval and audit ids.
 * TeamMemberCommon adds navigation properties, and each ForeignKey attribute ties one of them to a
 * base id. TeamMemberCommonDto holds the same links as short DTO types without mapping attributes.
 * The short DTO and model add nothing, so moving data between shapes means copying the shared base
 * properties, and no code here copies or validates them.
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
    /// The listed interfaces are met by the properties below together with those inherited from
    /// MainSubCategoryBaseEntity. Every subclass, including the DTOs, inherits all of them, so
    /// removing or retyping a property here affects each shape at once.
    /// </summary>
    public abstract class TeamMemberCommonBase : FenlaLin.Domain.Entities.Base.MainSubCategoryBaseEntity, ITeamMember
        , INavigationAccessPath, IObjectAffiliation, ITransactionAffiliation, IProposerAffiliation, ITime, IFlexDataRoute
        , ITransitRoute, ICorrelation, ITrack, IMassTransitRoute, ITransactionStatus, IStateFul, IApprobationBase
        , IDataSynchronization, IVersion, IEmployeeBase
    {
        /// <summary>
        /// Constant per-type value overriding the base EntityKey. TeamRoleCommonBase returns 10778
        /// and TokenBase returns 10713, so these three types differ only while the literals stay
        /// distinct.
        /// </summary>
        public override int EntityKey
        {
            get
            {
                return 10777;
            }
        }

        /// <summary>
        /// Denormalized property for performance. Gets the SubCategory's SubcategoryTypeId.
        /// </summary>
        public long? SubcategoryTypeId { get; set; }

        /// <summary>
        /// The employer and employee ids are independent and nullable, and nothing here requires
        /// exactly one of them. A row may reference either, both or neither, and each id keys the
        /// navigation of the same name in TeamMemberCommon.
        /// </summary>
        public Guid? EmployerId { get; set; }

        public Guid? EmployeeId { get; set; }

        /// <summary>
        /// Both limits are plain ints that default to 0 and are not compared here. A rule such as
        /// MinAttendees not exceeding MaxAttendees must be kept by the code that sets them.
        /// </summary>
        public int MaxAttendees { get; set; }

        public int MinAttendees { get; set; }

        public string? ImagePath { get; set; }

        public string? Icon { get; set; }

        public InfographicType Infographic { get; set; }

        public Guid? PrivacyPolicyId { get; set; }

        /// <summary>
        /// Each affiliation is a triplet. The consent id is linked to a navigation in
        /// TeamMemberCommon, while the plain id and the numeric key have none and are stored as
        /// given. The transaction and object triplets below follow the same pattern.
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
        /// The start and end times keep their offsets. Nothing here checks that the end follows the
        /// start or derives StartUtc and EndUtc from them, so whoever sets these must also set the
        /// UTC copies to match.
        /// </summary>
        [System.ComponentModel.DataAnnotations.DataType("timestamptz")]
        public DateTimeOffset? StartDateTime { get; set; }

        [System.ComponentModel.DataAnnotations.DataType("timestamptz")]
        public DateTimeOffset? EndDateTime { get; set; }        
       
        /// <summary>
        /// TimeZoneId is free text that nothing here parses or applies, and IsAllDayEvent is only a
        /// flag that leaves the stored times unchanged.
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

        /// <summary>
        /// The routing fields are optional values stored as given. Headers holds all headers in one
        /// string, so its format is fixed by the code that writes and reads it.
        /// </summary>
        public string? ExchangeName { get; set; }

        public string? RoutingKey { get; set; }

        public string? Headers { get; set; }

        public string? MessageType { get; set; }

        public int? Priority { get; set; }

        public string? ReplyToQueue { get; set; }

        public bool? IsPersisted { get; set; }

        /// <summary>
        /// Unlike the schedule fields, ExpirationTime, ApprovedOn and Timestamp are DateTime values
        /// with no offset, so the code that sets them must agree on their zone.
        /// </summary>
        [System.ComponentModel.DataAnnotations.DataType("timestamptz")]
        public DateTime? ExpirationTime { get; set; }

        public int? AccountingKey { get; set; }

        public Guid? ParentCorrelationId { get; set; }

        public Guid? CorrelationId { get; set; }

        public Guid? TrackingNumber { get; set; }

        /// <summary>
        /// Each of these four ids keys the matching navigation in TeamMemberCommon, so a link can
        /// be recorded by setting the id alone.
        /// </summary>
        public Guid? ActionId { get; set; }
        public Guid? EventId { get; set; }
        public Guid? ActivityId { get; set; }
        public Guid? ContractId { get; set; }

        /// <summary>
        /// CurrentState is a bare int that defaults to 0 and has no navigation. The two status ids
        /// after it point at status and communication status records.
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
        /// The approval fields are independent. Setting IsApproved does not stamp ApprovedOn or an
        /// approver id, and both approver ids may be filled, so an approval must set them together.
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
        /// rather than from code. SyncId below is marked the same way.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }

        public bool IsBroadcast { get; set; }
        public DateTime Timestamp { get; set; }

        public bool IsDownload { get; set; }
        public bool IsDeltaServe { get; set; }

        /// <summary>
        /// The created and modified audit ids come in employee and employer pairs. Each id is
        /// nullable and keys its own navigation, so any combination can be stored.
        /// </summary>
        public Guid? CreatedByEmployeeId { get; set; }

        public Guid? CreatedByEmployerId { get; set; }

        public Guid? ModifiedByEmployeeId { get; set; }

        public Guid? ModifiedByEmployerId { get; set; }

        /// <summary>
        /// UserId here is a non-nullable Guid with no navigation, so every row carries a user id
        /// but no user record is loaded with it. In TeamRoleCommonBase it is nullable and has a
        /// User navigation.
        /// </summary>
        public Guid UserId { get; set; }
        
       
    }

    /// <summary>
    /// TeamMember business domain entity with foreign key relationships and navigation properties
    /// </summary>
    public class TeamMemberCommon : TeamMemberCommonBase, FenlaLin.Domain.Entities.Base.IMainSubCategoryBaseEntity
    {
        /// <summary>
        /// Navigation property for SubcategoryType. Populated after querying.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.ForeignKey(nameof(SubcategoryTypeId))]
        public SubCategoryCore? SubcategoryType { get; set; }

        


        /// <summary>
        /// SubcategoryId is declared on the inherited base, while SubcategoryType above uses the
        /// denormalized SubcategoryTypeId. Both point at SubCategoryCore, and the code that sets
        /// them must keep the two ids consistent.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.ForeignKey(nameof(SubcategoryId))]
        public SubCategoryCore? SubCategory { get; set; }

        /// <summary>
        /// The navigations are typed as interfaces. Each ForeignKey uses nameof, so the attribute
        /// stays tied to its base id property at compile time.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.ForeignKey(nameof(EmployerId))]
        public IEmployer? Employer { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.ForeignKey(nameof(EmployeeId))]
        public IEmployee? Employee { get; set; }


        [System.ComponentModel.DataAnnotations.Schema.ForeignKey(nameof(PrivacyPolicyId))]
        public IPrivacyPolicy? PrivacyPolicy { get; set; }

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

        [System.ComponentModel.DataAnnotations.Schema.ForeignKey(nameof(CurrentStatusId))]
        public IStatus? CurrentStatus { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.ForeignKey(nameof(CurrentCommStatusId))]
        public ICommStatus? CurrentCommStatus { get; set; }


        /// <summary>
        /// Approver, creator and modifier each have an employee and an employer navigation that
        /// mirror the paired base ids, so either one of a pair may be loaded or null.
        /// </summary>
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
    /// Each member matches a TeamMemberCommon navigation by name but uses a short DTO type with no
    /// ForeignKey attribute. It holds related data that is already loaded, not mapping rules.
    /// </summary>
    public class TeamMemberCommonDto : TeamMemberCommonBase
    {
        public SubCategoryCoreShortDto? SubcategoryType { get; set; }

        public SubCategoryCoreShortDto? SubCategory { get; set; }

        public EmployerCommonShortDto? Employer { get; set; }

        public EmployeeCommonShortDto? Employee { get; set; }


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
    /// Adds no members, so it carries exactly the base property set with no related objects.
    /// </summary>
    public class TeamMemberCommonShortDto : TeamMemberCommonBase
    {
    }

    public class TeamMemberCommonModel : TeamMemberCommonBase
    {
       
    }
}
