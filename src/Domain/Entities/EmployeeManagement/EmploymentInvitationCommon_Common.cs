/*
 * Models an employment invitation in layers: an abstract base holding scalar columns and
 * foreign-key ids, an entity subclass that binds each id to a navigation property, and DTO and
 * model subclasses. The entity and the full DTO expose the same related records under the same
 * names. The entity types them as interfaces and the DTO as short DTOs. The short DTO and model
 * add nothing to the base. Attributes on the properties steer database mapping: a jsonb column for
 * extra data, identity generation for the version counters, and a custom timestamptz data type on
 * the time fields.
 */
using System;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.CommunicationManagement;
using FenlaLin.Domain.Entities.CommunicationManagement.Interface;
using FenlaLin.Domain.Entities.CompanyManagement;
using FenlaLin.Domain.Entities.CompanyManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace FenlaLin.Domain.Entities.EmployeeManagement
{

    public abstract class EmploymentInvitationCommonBase : MainSubCategoryBaseEntity, IEmploymentInvitation
    {
        /// <summary>
        /// A fixed, read-only override. JobVacancyCommonBase returns a different value, so each
        /// concrete kind reports its own key.
        /// </summary>
        public override int EntityKey { get; } = 30119;

        #region IEmploymentInvitation members
        /// <summary>
        /// Unlike the Guid ids below, this link is a 64-bit integer. EmploymentInvitationCommon
        /// binds it to SubcategoryType.
        /// </summary>
        public Nullable<Int64> SubcategoryTypeId { get; set; }
        public Nullable<Guid> EmployerId { get; set; }
        public Nullable<Guid> DepartmentId { get; set; }
        public Nullable<Guid> DesignationId { get; set; }
        /// <summary>
        /// Links the invitation to an employment application. The entity resolves it to
        /// EmploymentApplication, and the full DTO resolves it to an
        /// EmploymentApplicationCommonShortDto.
        /// </summary>
        public Nullable<Guid> EmploymentApplicationId { get; set; }
        /// <summary>
        /// EmployerTitle and EmployerTitleKey hold a title as text and as an optional integer side
        /// by side, and nothing here keeps them in step.
        /// </summary>
        public string EmployerTitle { get; set; }
        public Nullable<Int32> EmployerTitleKey { get; set; }
        public Nullable<Guid> ContactId { get; set; }
        public Nullable<bool> IsJobVacancyOpen { get; set; }
        public string EmailInvitation { get; set; }
        public Nullable<bool> IsEmploymentAccepted { get; set; }
        /// <summary>
        /// Marked with the custom data type timestamptz. StartDateTime and EndDateTime are
        /// DateTimeOffset, so each value carries its own UTC offset.
        /// </summary>
        [DataType("timestamptz")]
        public Nullable<DateTimeOffset> StartDateTime { get; set; }
        [DataType("timestamptz")]
        public Nullable<DateTimeOffset> EndDateTime { get; set; }
        public string Icon { get; set; }
        public InfographicType Infographic { get; set; }
        public Nullable<Guid> PrivacyPolicyId { get; set; }
        public Nullable<Guid> ProposerConsentId { get; set; }
        /// <summary>
        /// Proposer, transaction and object each get a consent id, a Guid id and a long key. Each
        /// consent id is bound to its own IConsent navigation in the entity.
        /// </summary>
        public Nullable<Guid> ProposerId { get; set; }
        public Nullable<long> ProposerKey { get; set; }
        public Nullable<Guid> TransactionConsentId { get; set; }
        public Nullable<Guid> TransactionId { get; set; }
        public Nullable<long> TransactionKey { get; set; }
        public Nullable<Guid> ObjectConsentId { get; set; }
        public Nullable<Guid> ObjectId { get; set; }
        public Nullable<long> ObjectAffiliationKey { get; set; }
        /// <summary>
        /// Stored as a single jsonb column, so arbitrary keys travel with the row without schema
        /// changes. Values are typed object, so their runtime types after loading depend on the
        /// JSON deserializer.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public System.Collections.Generic.Dictionary<string, object> ExtendedData { get; set; }
        /// <summary>
        /// These fields describe a message: exchange, routing key, headers, type, priority, reply
        /// queue and persistence. Headers is a single string, so any set of headers must be encoded
        /// into it.
        /// </summary>
        public string ExchangeName { get; set; }
        public string RoutingKey { get; set; }
        public string Headers { get; set; }
        public string MessageType { get; set; }
        public Nullable<int> Priority { get; set; }
        public string ReplyToQueue { get; set; }
        public Nullable<bool> IsPersisted { get; set; }
        [DataType("timestamptz")]
        public Nullable<DateTime> ExpirationTime { get; set; }
        public Nullable<int> AccountingKey { get; set; }
        public Nullable<Guid> ParentCorrelationId { get; set; }
        public Nullable<Guid> CorrelationId { get; set; }
        public Nullable<Guid> TrackingNumber { get; set; }
        public Nullable<Guid> ActionId { get; set; }
        public Nullable<Guid> EventId { get; set; }
        public Nullable<Guid> ActivityId { get; set; }
        public Nullable<Guid> ContractId { get; set; }
        /// <summary>
        /// Not nullable, so a new invitation holds state 0 until set. CurrentStatusId and
        /// CurrentCommStatusId, by contrast, can stay null.
        /// </summary>
        public int CurrentState { get; set; }
        public Nullable<Guid> CurrentStatusId { get; set; }
        public Nullable<Guid> CurrentCommStatusId { get; set; }
        public Certification Certification { get; set; }
        public Nullable<bool> IsRequisite { get; set; }
        public Nullable<bool> IsApproved { get; set; }
        [DataType("timestamptz")]
        public Nullable<DateTime> ApprovedOn { get; set; }
        public Nullable<Guid> ApprovedByEmployeeId { get; set; }
        public Nullable<Guid> ApprovedByEmployerId { get; set; }
        /// <summary>
        /// Version and SyncId are marked as database-generated identity values, so Entity Framework
        /// expects the database to assign them when a row is inserted.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }
        /// <summary>
        /// These flags and Timestamp are non-nullable, so an unset value reads as false or
        /// DateTime.MinValue rather than null.
        /// </summary>
        public bool IsBroadcast { get; set; }
        public DateTime Timestamp { get; set; }
        public bool IsDownload { get; set; }
        public bool IsDeltaServe { get; set; }
        /// <summary>
        /// Authorship is kept by employee and employer ids only. This base has no user ids, unlike
        /// JobVacancyCommonBase.
        /// </summary>
        public Nullable<Guid> CreatedByEmployeeId { get; set; }
        public Nullable<Guid> CreatedByEmployerId { get; set; }
        public Nullable<Guid> ModifiedByEmployeeId { get; set; }
        public Nullable<Guid> ModifiedByEmployerId { get; set; }
        #endregion
    }

    /// <summary>
    /// Each navigation names its foreign-key property through ForeignKey(nameof(...)), so renaming
    /// an id in the base breaks the build instead of silently unbinding it. The navigations are
    /// typed by interface, not by concrete entity.
    /// </summary>
    public class EmploymentInvitationCommon : EmploymentInvitationCommonBase, IMainSubCategoryBaseEntity<SubCategoryCore, Guid>
    {
        #region IEmploymentInvitation members
        [ForeignKey(nameof(SubcategoryTypeId))]
        public SubCategoryCore SubcategoryType { get; set; }
        /// <summary>
        /// SubcategoryId is not declared in EmploymentInvitationCommonBase, so it comes from
        /// MainSubCategoryBaseEntity. SubcategoryType and SubCategory both point at SubCategoryCore
        /// records.
        /// </summary>
        [ForeignKey(nameof(SubcategoryId))]
        public SubCategoryCore SubCategory { get; set; }
        [ForeignKey(nameof(EmployerId))]
        public IEmployer Employer { get; set; }
        [ForeignKey(nameof(DepartmentId))]
        public IDepartment Department { get; set; }
        [ForeignKey(nameof(DesignationId))]
        public IDesignation Designation { get; set; }
        [ForeignKey(nameof(EmploymentApplicationId))]
        public IEmploymentApplication EmploymentApplication { get; set; }
        [ForeignKey(nameof(ContactId))]
        public IContact Contact { get; set; }
        [ForeignKey(nameof(PrivacyPolicyId))]
        public IPrivacyPolicy PrivacyPolicy { get; set; }
        /// <summary>
        /// The three consent navigations share the IConsent type and are told apart only by their
        /// foreign-key property.
        /// </summary>
        [ForeignKey(nameof(ProposerConsentId))]
        public IConsent ProposerConsent { get; set; }
        [ForeignKey(nameof(TransactionConsentId))]
        public IConsent TransactionConsent { get; set; }
        [ForeignKey(nameof(ObjectConsentId))]
        public IConsent ObjectConsent { get; set; }
        [ForeignKey(nameof(ActionId))]
        public IAction Action { get; set; }
        [ForeignKey(nameof(EventId))]
        public IEvent Event { get; set; }
        [ForeignKey(nameof(ActivityId))]
        public IActivity Activity { get; set; }
        [ForeignKey(nameof(ContractId))]
        public IContract Contract { get; set; }
        [ForeignKey(nameof(CurrentStatusId))]
        public IStatus CurrentStatus { get; set; }
        [ForeignKey(nameof(CurrentCommStatusId))]
        public ICommStatus CurrentCommStatus { get; set; }
        [ForeignKey(nameof(ApprovedByEmployeeId))]
        public IEmployee ApprovedByEmployee { get; set; }
        [ForeignKey(nameof(ApprovedByEmployerId))]
        public IEmployer ApprovedByEmployer { get; set; }
        [ForeignKey(nameof(CreatedByEmployeeId))]
        public IEmployee CreatedByEmployee { get; set; }
        [ForeignKey(nameof(CreatedByEmployerId))]
        public IEmployer CreatedByEmployer { get; set; }
        [ForeignKey(nameof(ModifiedByEmployeeId))]
        public IEmployee ModifiedByEmployee { get; set; }
        [ForeignKey(nameof(ModifiedByEmployerId))]
        public IEmployer ModifiedByEmployer { get; set; }
        #endregion
    }

    /// <summary>
    /// Mirrors the entity's navigations one for one by name, each as a short DTO. A navigation
    /// added to the entity needs a matching property here to appear in this DTO.
    /// </summary>
    public class EmploymentInvitationCommonDto : EmploymentInvitationCommonBase
    {
        #region IEmploymentInvitation members
        public SubCategoryCoreShortDto SubcategoryType { get; set; }
        public SubCategoryCoreShortDto SubCategory { get; set; }
        public EmployerCommonShortDto Employer { get; set; }
        public DepartmentCommonShortDto Department { get; set; }
        public DesignationCommonShortDto Designation { get; set; }
        public EmploymentApplicationCommonShortDto EmploymentApplication { get; set; }
        public ContactCommonShortDto Contact { get; set; }
        public PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; }
        public ConsentCommonShortDto ProposerConsent { get; set; }
        public ConsentCommonShortDto TransactionConsent { get; set; }
        public ConsentCommonShortDto ObjectConsent { get; set; }
        public ActionCommonShortDto Action { get; set; }
        public EventCommonShortDto Event { get; set; }
        public ActivityCommonShortDto Activity { get; set; }
        public ContractCommonShortDto Contract { get; set; }
        public StatusCommonShortDto CurrentStatus { get; set; }
        public CommStatusCommonShortDto CurrentCommStatus { get; set; }
        public EmployeeCommonShortDto ApprovedByEmployee { get; set; }
        public EmployerCommonShortDto ApprovedByEmployer { get; set; }
        public EmployeeCommonShortDto CreatedByEmployee { get; set; }
        public EmployerCommonShortDto CreatedByEmployer { get; set; }
        public EmployeeCommonShortDto ModifiedByEmployee { get; set; }
        public EmployerCommonShortDto ModifiedByEmployer { get; set; }
        #endregion
    }

    /// <summary>
    /// Adds nothing, so it carries only the base's scalar values and ids.
    /// </summary>
    public class EmploymentInvitationCommonShortDto : EmploymentInvitationCommonBase
    {

    }

    public class EmploymentInvitationCommonModel : EmploymentInvitationCommonBase
    {

    }
}
