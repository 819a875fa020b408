/*
 * Defines the persisted record for an administer item and the shapes it is exchanged in. The
 * abstract base holds every scalar column: foreign-key ids, message-routing strings, correlation
 * ids, approval and audit fields. The entity class adds navigation properties, each bound to a
 * base id through a ForeignKey attribute. The Dto instead carries short DTOs of the same
 * relations. The ShortDto and Model add nothing, so they carry only the scalar columns. All four
 * types share one fixed EntityKey because they inherit it from the base.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.AccreditationManagement.Interface;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;

namespace FenlaLin.Domain.Entities.AccreditationManagement
{
    /// <summary>
    /// Both the entity and its DTOs derive from this class, so a scalar added here appears in every
    /// shape; a matching navigation must be added separately to the entity and the Dto.
    /// </summary>
    public abstract class AdministerCommonBase : MainSubCategoryBaseEntity, IMainSubCategoryBaseEntityBase<Guid>, IAdminister
    {
        /// <summary>
        /// The entity class binds its AdministerConsent navigation to this id by name. Renaming
        /// this property means updating that ForeignKey string too.
        /// </summary>
        public Nullable<Guid> AdministerConsentId { get; set; }

        /// <summary>
        /// Returns the same constant for every instance and every subclass. Instances of this type
        /// can be told apart from other entity types by this value without inspecting their CLR
        /// type.
        /// </summary>
        public override int EntityKey { get => 19104; }

        #region ISubcategory Members
        /// <summary>
        /// Unlike the Guid ids in this class, this key is a long. It is the foreign key for the
        /// SubcategoryType navigation on the entity class.
        /// </summary>
        public long? SubcategoryTypeId { get; set; }
        #endregion

        public string Icon { get; set; }

        public InfographicType Infographic { get; set; }

        public Nullable<Guid> PrivacyPolicyId { get; set; }

        public Nullable<Guid> ProposerConsentId { get; set; }

        /// <summary>
        /// ProposerId and ProposerKey, like the Transaction and Object id/key pairs below, have no
        /// navigation in the entity class. They are stored as plain values, and nothing here keeps
        /// the Guid and the long in step.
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
        /// Stored in a single jsonb column, so the keys are free-form and are not mapped to
        /// separate columns.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public Dictionary<string, object>? ExtendedData { get; set; }

        /// <summary>
        /// These message fields are plain nullable strings and numbers; no type in this file checks
        /// their content or how they relate to each other.
        /// </summary>
        public string? ExchangeName { get; set; }

        public string? RoutingKey { get; set; }

        public string? Headers { get; set; }

        public string? MessageType { get; set; }

        public Nullable<int> Priority { get; set; }

        public string? ReplyToQueue { get; set; }

        public Nullable<bool> IsPersisted { get; set; }

        /// <summary>
        /// The attribute records the custom data-type name "timestamptz" on this nullable time;
        /// ApprovedOn below carries the same tag.
        /// </summary>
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
        /// Unlike CurrentStatusId, this is a non-nullable int, so a new instance starts at 0 rather
        /// than null.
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
        /// Marked as generated by the database on insert, so after saving, the stored value comes
        /// from the store. SyncId below is marked the same way.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }

        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }
        public bool IsBroadcast { get; set; }

        /// <summary>
        /// Non-nullable, so an unset Timestamp holds DateTime's default value instead of null.
        /// </summary>
        public DateTime Timestamp { get; set; }

        public bool IsDownload { get; set; }

        public bool IsDeltaServe { get; set; }

        public Nullable<Guid> CreatedByEmployeeId { get; set; }

        public Nullable<Guid> CreatedByEmployerId { get; set; }

        public Nullable<Guid> ModifiedByEmployeeId { get; set; }

        public Nullable<Guid> ModifiedByEmployerId { get; set; }
    }

    /// <summary>
    /// Entity shape of the record: each navigation's ForeignKey attribute names the base property
    /// that holds its key. Only this class declares the generic sub-category interface, alongside
    /// its SubCategoryCore navigations.
    /// </summary>
    public class AdministerCommon : AdministerCommonBase, IMainSubCategoryBaseEntity<SubCategoryCore, Guid>
    {
        [ForeignKey("AdministerConsentId")]
        public IConsent AdministerConsent { get; set; }

        [ForeignKey("SubcategoryTypeId")]
        public SubCategoryCore SubcategoryType { get; set; }

        /// <summary>
        /// The name SubcategoryId is not declared in this file. It must resolve to a property
        /// inherited from the base entity, or the relation cannot be mapped.
        /// </summary>
        [ForeignKey("SubcategoryId")]
        public SubCategoryCore SubCategory { get; set; }

        [ForeignKey("PrivacyPolicyId")]
        public IPrivacyPolicy PrivacyPolicy { get; set; }

        [ForeignKey("ProposerConsentId")]
        public IConsent ProposerConsent { get; set; }

        [ForeignKey("TransactionConsentId")]
        public IConsent TransactionConsent { get; set; }

        [ForeignKey("ObjectConsentId")]
        public IConsent ObjectConsent { get; set; }

        [ForeignKey("ActionId")]
        public IAction Action { get; set; }

        [ForeignKey("EventId")]
        public IEvent Event { get; set; }

        [ForeignKey("ActivityId")]
        public IActivity Activity { get; set; }

        [ForeignKey("ContractId")]
        public IContract Contract { get; set; }

        [ForeignKey("CurrentStatusId")]
        public IStatus CurrentStatus { get; set; }

        [ForeignKey("CurrentCommStatusId")]
        public ICommStatus CurrentCommStatus { get; set; }

        [ForeignKey("ApprovedByEmployeeId")]
        public IEmployee ApprovedByEmployee { get; set; }

        [ForeignKey("ApprovedByEmployerId")]
        public IEmployer ApprovedByEmployer { get; set; }

        [ForeignKey("CreatedByEmployeeId")]
        public IEmployee CreatedByEmployee { get; set; }

        [ForeignKey("CreatedByEmployerId")]
        public IEmployer CreatedByEmployer { get; set; }

        [ForeignKey("ModifiedByEmployeeId")]
        public IEmployee ModifiedByEmployee { get; set; }

        [ForeignKey("ModifiedByEmployerId")]
        public IEmployer ModifiedByEmployer { get; set; }
    }

    /// <summary>
    /// Replaces each navigation with a short DTO. The nested objects are flat projections and do
    /// not hold further relations. The seven consent, privacy and sub-category members lack the
    /// nullable marker that the others carry.
    /// </summary>
    public class AdministerCommonDto : AdministerCommonBase
    {
        public ConsentCommonShortDto AdministerConsent { get; set; }

        public SubCategoryCoreShortDto SubcategoryType { get; set; }

        public SubCategoryCoreShortDto SubCategory { get; set; }

        public PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; }

        public ConsentCommonShortDto ProposerConsent { get; set; }

        public ConsentCommonShortDto TransactionConsent { get; set; }

        public ConsentCommonShortDto ObjectConsent { get; set; }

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
    /// Adds nothing to the base, so it carries only the scalar and id columns, with no related
    /// objects; the Model type below is the same.
    /// </summary>
    public class AdministerCommonShortDto : AdministerCommonBase
    {
    }

    public class AdministerCommonModel : AdministerCommonBase
    {
    }
}
