/*
 * Defines the stored authority record and the shapes used to pass it around. The abstract base
 * declares the scalar columns once: nullable foreign-key ids, messaging fields, correlation and
 * tracking ids, approval fields, database-generated counters and audit ids. AuthorityCommon adds
 * navigation properties, and each one is bound by a ForeignKey attribute to an id in the base.
 * AuthorityCommonDto uses the same navigation names but types them as short DTOs, with no key
 * attributes. AuthorityCommonShortDto and AuthorityCommonModel carry only the inherited scalars.
 */
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Enums;

namespace FenlaLin.Domain.Entities.AccreditationManagement
{
    /// <summary>
    /// All four concrete classes below derive from this base, so any column added here appears in
    /// the entity, the DTO, the short DTO and the model at once.
    /// </summary>
    public abstract class AuthorityCommonBase : MainSubCategoryBaseEntity, Interface.IAuthority
    {
        /// <summary>
        /// The key is a constant for the type: every authority instance returns 19100, while the
        /// certificate base in this namespace returns 19107.
        /// </summary>
        public override int EntityKey { get => 19100; }



        /// <summary>
        /// This is a long, unlike the Guid ids around it. It stays null when no subcategory type is
        /// set, and AuthorityCommon's SubcategoryType navigation resolves through it.
        /// </summary>
        public long? SubcategoryTypeId { get; set; }

        /// <summary>
        /// This is the only id in this base that backs the Administer navigation. The certificate
        /// base declares no counterpart.
        /// </summary>
        public Guid? AdministerId { get; set; }
        public string Icon { get; set; }
        public InfographicType Infographic { get; set; }

        public Guid? PrivacyPolicyId { get; set; }
        public Guid? ProposerConsentId { get; set; }

        /// <summary>
        /// The proposer, transaction and object are each stored as an id plus a long key. Neither
        /// of these is bound to a navigation in this file, so nothing here checks them against
        /// another table.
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
        /// The jsonb column type keeps the whole dictionary in a single PostgreSQL column. Keys and
        /// values are therefore free-form, and the database does not check them against a schema.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public Dictionary<string, object> ExtendedData { get; set; }
        /// <summary>
        /// These messaging fields are plain columns, and no code in this class reads them. Headers
        /// is a single string, not a collection.
        /// </summary>
        public string ExchangeName { get; set; }
        public string RoutingKey { get; set; }
        public string Headers { get; set; }
        public string MessageType { get; set; }
        public int? Priority { get; set; }
        public string ReplyToQueue { get; set; }
        public bool? IsPersisted { get; set; }


        /// <summary>
        /// The custom data-type name marks this value as a timestamp with time zone. It stays null
        /// until an expiration is set.
        /// </summary>
        [System.ComponentModel.DataAnnotations.DataType("timestamptz")]
        public DateTime? ExpirationTime { get; set; }
        public int? AccountingKey { get; set; }

        /// <summary>
        /// The correlation and tracking ids are nullable Guids with no navigation, so they are not
        /// checked against any other row.
        /// </summary>
        public Guid? ParentCorrelationId { get; set; }
        public Guid? CorrelationId { get; set; }
        public Guid? TrackingNumber { get; set; }
        /// <summary>
        /// ActionId, EventId, ActivityId and ContractId each back a navigation of the same base
        /// name in AuthorityCommon. AuthorityCommonDto exposes a short DTO under that same name.
        /// </summary>
        public Guid? ActionId { get; set; }
        public Guid? EventId { get; set; }
        public Guid? ActivityId { get; set; }
        public Guid? ContractId { get; set; }
        /// <summary>
        /// CurrentState is not nullable, so an unset record reads as 0. CurrentStatusId and
        /// CurrentCommStatusId beside it read as null instead.
        /// </summary>
        public int CurrentState { get; set; }
        public Guid? CurrentStatusId { get; set; }
        public Guid? CurrentCommStatusId { get; set; }



        public Certification Certification { get; set; }
        /// <summary>
        /// IsRequisite and IsApproved are three-state, with null meaning unset. No code here keeps
        /// IsApproved, ApprovedOn and the approver ids in agreement.
        /// </summary>
        public bool? IsRequisite { get; set; }
        public bool? IsApproved { get; set; }
        [System.ComponentModel.DataAnnotations.DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }
        public Guid? ApprovedByEmployeeId { get; set; }
        public Guid? ApprovedByEmployerId { get; set; }





        /// <summary>
        /// Identity means the database assigns Version on insert, so a value set in code before the
        /// first save is not the one stored.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }
        /// <summary>
        /// SyncId is also database-generated on insert, just like Version.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }
        public bool IsBroadcast { get; set; }
        /// <summary>
        /// Timestamp is not nullable, so it holds DateTime.MinValue unless it is assigned.
        /// </summary>
        public DateTime Timestamp { get; set; }
        public bool IsDownload { get; set; }
        public bool IsDeltaServe { get; set; }

        /// <summary>
        /// The creator and modifier are each recorded as an optional employee id and an optional
        /// employer id. Both, one or neither may be set.
        /// </summary>
        public Guid? CreatedByEmployeeId { get; set; }
        public Guid? CreatedByEmployerId { get; set; }
        public Guid? ModifiedByEmployeeId { get; set; }
        public Guid? ModifiedByEmployerId { get; set; }

    }
    /// <summary>
    /// Each navigation below is bound by its ForeignKey attribute to the named id property.
    /// Renaming an id in the base breaks that binding unless the attribute string changes with it.
    /// </summary>
    public class AuthorityCommon : AuthorityCommonBase, IMainSubCategoryBaseEntity<SubCategoryCore, Guid>
    {
        #region Subcategory
        [ForeignKey("SubcategoryTypeId")]
        public SubCategoryCore SubcategoryType { get; set; }
        #endregion
        [ForeignKey("SubcategoryId")]
        public SubCategoryCore SubCategory { get; set; }

        #region Administer
        /// <summary>
        /// Like every navigation in this class, this one is typed by an interface rather than a
        /// concrete class.
        /// </summary>
        [ForeignKey("AdministerId")]
        public Interface.IAdminister Administer { get; set; }
        #endregion

        #region PrivacyPolicyAccept
        [ForeignKey("PrivacyPolicyId")]
        public IPrivacyPolicy PrivacyPolicy { get; set; }
        #endregion

        #region ProposerConsent
        /// <summary>
        /// The three consent navigations share the IConsent type but each has its own key. A record
        /// can therefore point at three different consents, or at none.
        /// </summary>
        [ForeignKey("ProposerConsentId")]
        public IConsent ProposerConsent { get; set; }
        #endregion

        #region TransactionConsent
        [ForeignKey("TransactionConsentId")]
        public IConsent TransactionConsent { get; set; }
        #endregion

        #region ObjectConsent
        [ForeignKey("ObjectConsentId")]
        public IConsent ObjectConsent { get; set; }
        #endregion

        #region Action
        [ForeignKey("ActionId")]
        public IAction Action { get; set; }
        #endregion
        #region Event
        [ForeignKey("EventId")]
        public IEvent Event { get; set; }
        #endregion
        #region Activity
        [ForeignKey("ActivityId")]
        public IActivity Activity { get; set; }
        #endregion

        #region Contract
        [ForeignKey("ContractId")]
        public IContract Contract { get; set; }
        #endregion

        #region CurrentStatus
        [ForeignKey("CurrentStatusId")]
        public IStatus CurrentStatus { get; set; }
        #endregion

        #region CurrentCommStatus
        [ForeignKey("CurrentCommStatusId")]
        public ICommStatus CurrentCommStatus { get; set; }
        #endregion



        #region ApprovedByEmployee
        /// <summary>
        /// Approval is split between an employee and an employer, each with its own key, so either
        /// one or both may be set.
        /// </summary>
        [ForeignKey("ApprovedByEmployeeId")]
        public IEmployee ApprovedByEmployee { get; set; }
        #endregion

        #region ApprovedByEmployer
        [ForeignKey("ApprovedByEmployerId")]
        public IEmployer ApprovedByEmployer { get; set; }
        #endregion

        #region CreatedByEmployee
        [ForeignKey("CreatedByEmployeeId")]
        public IEmployee CreatedByEmployee { get; set; }
        #endregion
        #region CreatedByEmployer
        [ForeignKey("CreatedByEmployerId")]
        public IEmployer CreatedByEmployer { get; set; }
        #endregion
        #region ModifiedByEmployee
        [ForeignKey("ModifiedByEmployeeId")]
        public IEmployee ModifiedByEmployee { get; set; }
        #endregion
        #region ModifiedByEmployer
        [ForeignKey("ModifiedByEmployerId")]
        public IEmployer ModifiedByEmployer { get; set; }
        #endregion
    }
    /// <summary>
    /// This class carries the same inherited scalars as AuthorityCommon, but each related record is
    /// a short DTO under the entity's navigation name. It has no ForeignKey attributes, so the ids
    /// and the nested objects are set separately.
    /// </summary>
    public class AuthorityCommonDto : AuthorityCommonBase
    {
        #region Subcategory
        public SubCategoryCoreShortDto SubcategoryType { get; set; }
        #endregion
        public SubCategoryCoreShortDto SubCategory { get; set; }
        #region Administer
        public AdministerCommonShortDto Administer { get; set; }
        #endregion

        #region PrivacyPolicyAccept
        /// <summary>
        /// The name is qualified with UserManagement because the short DTO type lives in that
        /// namespace.
        /// </summary>
        public UserManagement.PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; }
        #endregion

        #region ProposerConsent
        public ConsentCommonShortDto ProposerConsent { get; set; }
        #endregion

        #region TransactionConsent
        public ConsentCommonShortDto TransactionConsent { get; set; }
        #endregion

        #region ObjectConsent
        public ConsentCommonShortDto ObjectConsent { get; set; }
        #endregion

        #region Action
        public StateManagement.ActionCommonShortDto Action { get; set; }
        #endregion
        #region Event
        public StateManagement.EventCommonShortDto Event { get; set; }
        #endregion
        #region Activity
        public StateManagement.ActivityCommonShortDto Activity { get; set; }
        #endregion

        #region Contract
        public StateManagement.ContractCommonShortDto Contract { get; set; }
        #endregion

        #region CurrentStatus
        public StateManagement.StatusCommonShortDto CurrentStatus { get; set; }
        #endregion

        #region CurrentCommStatus
        public StateManagement.CommStatusCommonShortDto CurrentCommStatus { get; set; }
        #endregion





        #region ApprovedByEmployee
        public EmployeeManagement.EmployeeCommonShortDto ApprovedByEmployee { get; set; }
        #endregion

        #region ApprovedByEmployer
        public EmployeeManagement.EmployerCommonShortDto ApprovedByEmployer { get; set; }
        #endregion

        #region CreatedByEmployee
        public EmployeeManagement.EmployeeCommonShortDto CreatedByEmployee { get; set; }
        #endregion
        #region CreatedByEmployer
        public EmployeeManagement.EmployerCommonShortDto CreatedByEmployer { get; set; }
        #endregion
        #region ModifiedByEmployee
        public EmployeeManagement.EmployeeCommonShortDto ModifiedByEmployee { get; set; }
        #endregion
        #region ModifiedByEmployer
        public EmployeeManagement.EmployerCommonShortDto ModifiedByEmployer { get; set; }
        #endregion
    }

    /// <summary>
    /// This class and AuthorityCommonModel add no members, so each carries only the scalars of
    /// AuthorityCommonBase without any related records.
    /// </summary>
    public class AuthorityCommonShortDto : AuthorityCommonBase
    {
    }
    public class AuthorityCommonModel : AuthorityCommonBase
    {
    }
}
