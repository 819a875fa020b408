/*
 * Defines the stored certificate record and its transfer shapes, following the same layout as the
 * authority record but without an administer id or navigation. The abstract base declares the
 * scalar columns: nullable foreign-key ids, messaging fields, correlation ids, approval fields,
 * database-generated counters and audit ids. CertificateCommon binds each navigation to a base id
 * through a ForeignKey attribute. CertificateCommonDto mirrors those navigations as short DTOs
 * under the same names, and the short DTO and model classes carry only the inherited scalars.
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
    /// The entity, the DTO, the short DTO and the model all derive from this base, so a column
    /// added here reaches all four.
    /// </summary>
    public abstract class CertificateCommonBase : MainSubCategoryBaseEntity, Interface.ICertificate
    {
        /// <summary>
        /// The key is a constant 19107 for every certificate, which sets it apart from the
        /// authority type's 19100.
        /// </summary>
        public override int EntityKey { get => 19107; }

        /// <summary>
        /// SubcategoryTypeId is a long, unlike the Guid ids, and is null when no subcategory type
        /// is set. CertificateCommon's SubcategoryType navigation resolves through it.
        /// </summary>
        public long? SubcategoryTypeId { get; set; }
        public string Icon { get; set; }
        public InfographicType Infographic { get; set; }

        public Guid? PrivacyPolicyId { get; set; }
        public Guid? ProposerConsentId { get; set; }

        /// <summary>
        /// The proposer, transaction and object ids and keys have no navigation in this file, so no
        /// relation here checks them.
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
        /// The jsonb column type stores the whole dictionary in one PostgreSQL column, with
        /// free-form keys and values.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public Dictionary<string, object> ExtendedData { get; set; }
        /// <summary>
        /// These messaging fields are plain columns that this class never reads. Headers is a
        /// single string.
        /// </summary>
        public string ExchangeName { get; set; }
        public string RoutingKey { get; set; }
        public string Headers { get; set; }
        public string MessageType { get; set; }
        public int? Priority { get; set; }
        public string ReplyToQueue { get; set; }
        public bool? IsPersisted { get; set; }


        /// <summary>
        /// The custom data-type name marks ExpirationTime as a timestamp with time zone, and it is
        /// null until set.
        /// </summary>
        [System.ComponentModel.DataAnnotations.DataType("timestamptz")]
        public DateTime? ExpirationTime { get; set; }
        public int? AccountingKey { get; set; }

        public Guid? ParentCorrelationId { get; set; }
        public Guid? CorrelationId { get; set; }
        public Guid? TrackingNumber { get; set; }
        /// <summary>
        /// ActionId, EventId, ActivityId and ContractId each back a navigation of the same base
        /// name in CertificateCommon, and a short DTO in CertificateCommonDto.
        /// </summary>
        public Guid? ActionId { get; set; }
        public Guid? EventId { get; set; }
        public Guid? ActivityId { get; set; }
        public Guid? ContractId { get; set; }
        /// <summary>
        /// CurrentState is not nullable and reads 0 when unset, while the status ids beside it read
        /// null.
        /// </summary>
        public int CurrentState { get; set; }
        public Guid? CurrentStatusId { get; set; }
        public Guid? CurrentCommStatusId { get; set; }



        public Certification Certification { get; set; }
        /// <summary>
        /// IsRequisite and IsApproved are nullable, with null meaning unset. Nothing here ties
        /// IsApproved to ApprovedOn or the approver ids.
        /// </summary>
        public bool? IsRequisite { get; set; }
        public bool? IsApproved { get; set; }
        [System.ComponentModel.DataAnnotations.DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }
        public Guid? ApprovedByEmployeeId { get; set; }
        public Guid? ApprovedByEmployerId { get; set; }





        /// <summary>
        /// The database assigns Version on insert, so a value set in code before the first save is
        /// not the one stored.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }
        /// <summary>
        /// SyncId is database-generated on insert in the same way as Version.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }
        public bool IsBroadcast { get; set; }
        /// <summary>
        /// Timestamp is not nullable and holds DateTime.MinValue unless it is assigned.
        /// </summary>
        public DateTime Timestamp { get; set; }
        public bool IsDownload { get; set; }
        public bool IsDeltaServe { get; set; }



        /// <summary>
        /// The creator and modifier each have an optional employee id and an optional employer id,
        /// which are set independently.
        /// </summary>
        public Guid? CreatedByEmployeeId { get; set; }
        public Guid? CreatedByEmployerId { get; set; }
        public Guid? ModifiedByEmployeeId { get; set; }
        public Guid? ModifiedByEmployerId { get; set; }

    }
    /// <summary>
    /// Each navigation is bound by its ForeignKey string to an id property, so renaming that id
    /// requires changing the attribute string too.
    /// </summary>
    public class CertificateCommon : CertificateCommonBase, IMainSubCategoryBaseEntity<SubCategoryCore, Guid>
    {
        #region Subcategory
        [ForeignKey("SubcategoryTypeId")]
        public SubCategoryCore SubcategoryType { get; set; }
        #endregion
        [ForeignKey("SubcategoryId")]
        public SubCategoryCore SubCategory { get; set; }

        #region PrivacyPolicyAccept
        /// <summary>
        /// The navigations are typed by interfaces, not concrete classes.
        /// </summary>
        [ForeignKey("PrivacyPolicyId")]
        public IPrivacyPolicy PrivacyPolicy { get; set; }
        #endregion

        #region ProposerConsent
        /// <summary>
        /// The proposer, transaction and object consents share the IConsent type but use separate
        /// keys, so they may point at different consents.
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
        /// Approval is recorded on both an employee side and an employer side, and each side may be
        /// null.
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
    /// This class holds the inherited scalars plus each related record as a short DTO named like
    /// the entity's navigation. It has no key attributes, so the ids and the nested objects are
    /// filled independently.
    /// </summary>
    public class CertificateCommonDto : CertificateCommonBase
    {
        #region Subcategory
        public SubCategoryCoreShortDto SubcategoryType { get; set; }
        #endregion
        public SubCategoryCoreShortDto SubCategory { get; set; }

        #region PrivacyPolicyAccept
        /// <summary>
        /// The name is qualified with UserManagement because the privacy-policy short DTO lives in
        /// that namespace.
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
    /// This class and CertificateCommonModel add no members and carry only the scalars of
    /// CertificateCommonBase.
    /// </summary>
    public class CertificateCommonShortDto : CertificateCommonBase
    {
    }
    public class CertificateCommonModel : CertificateCommonBase
    {
    }
}
