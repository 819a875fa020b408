/*
 * Defines a privacy policy record in three shapes that share one set of scalar fields. The
 * abstract base holds every stored value: party and consent keys, a jsonb bag of extra data,
 * message routing values, correlation ids, state, version and sync counters, and approval and
 * audit ids. The entity subclass adds Entity Framework navigation properties, each tied by a
 * ForeignKey attribute to one of the base's id properties. The DTO subclass exposes the same links
 * as short DTO objects instead of entities. None of these types holds logic; their behavior
 * depends on how other code fills and maps the properties.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Attributes;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Entities.UserManagement
{

    /// <summary>
    /// The protected constructor means it can only be created through subclasses such as the
    /// entity, DTO, Model and ShortDto types, so a field added here appears in all four shown
    /// forms.
    /// </summary>
    public abstract class PrivacyPolicyCommonBase : MainSubCategoryBaseEntity, Interface.IPrivacyPolicy
    {
        #region[Field(s)]

        #endregion[Field(s)]

        #region[Constructor(s)]
        protected PrivacyPolicyCommonBase() { }
        #endregion[Constructor(s)]

        #region[Overrides]
        /// <summary>
        /// One constant for every instance; no subclass here overrides it, and the relationship
        /// base returns a different value.
        /// </summary>
        public override int EntityKey => 10789;
        #endregion[Overrides]

        #region[Propert(y|ies)]
        /// <summary>
        /// A nullable long, unlike the Guid keys around it; the entity's SubcategoryType navigation
        /// binds to it by name, so renaming it breaks that ForeignKey attribute.
        /// </summary>
        public long? SubcategoryTypeId { get; set; }
        public string ImagePath { get; set; }
        public string Icon { get; set; }
        public InfographicType Infographic { get; set; }

        public int? PrivacyCode { get; set; }

        /// <summary>
        /// Each party (proposer, transaction, object) has a consent id, a Guid id and a numeric
        /// key, but only the consent ids are bound to navigation properties in the entity; the
        /// other two stay plain values.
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
        /// Mapped to a PostgreSQL jsonb column, so all extra key/value pairs are stored as one JSON
        /// document; nothing here validates the keys or values.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public Dictionary<string, object>? ExtendedData { get; set; }

        #region[Transit]
        /// <summary>
        /// Message routing values kept as independent nullable fields with no behavior here;
        /// Headers is a single string rather than a collection.
        /// </summary>
        public string? ExchangeName { get; set; }
        public string? RoutingKey { get; set; }
        public string? Headers { get; set; }
        public string? MessageType { get; set; }
        public int? Priority { get; set; }
        public string? ReplyToQueue { get; set; }
        public bool? IsPersisted { get; set; }

        /// <summary>
        /// Carries the custom data type name timestamptz; the non-nullable Timestamp in the Sync
        /// group has no such mark.
        /// </summary>
        [DataType("timestamptz")]
        public DateTime? ExpirationTime { get; set; }

        public int? AccountingKey { get; set; }
        #endregion

        #region[Correlation]
        public Guid? ParentCorrelationId { get; set; }
        public Guid? CorrelationId { get; set; }

        public Guid? TrackingNumber { get; set; }

        public Guid? ActionId { get; set; }
        public Guid? EventId { get; set; }

        public Guid? ActivityId { get; set; }

        public Guid? ContractId { get; set; }

        #endregion

        #region[State Machine]

        /// <summary>
        /// Non-nullable, so a new instance starts at state 0 until set; nothing here keeps it in
        /// step with the nullable status ids below.
        /// </summary>
        public int CurrentState { get; set; }

        public Guid? CurrentStatusId { get; set; }
        public Guid? CurrentCommStatusId { get; set; }
        
        #endregion

        #region[Version]
        /// <summary>
        /// Marked as database-generated on insert, so Entity Framework takes the stored value from
        /// the database after the row is added; SyncId is marked the same way.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }
        #endregion

        #region[Sync]

        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }

        public bool IsBroadcast { get; set; }

        public DateTime Timestamp { get; set; }

        public bool IsDownload { get; set; }
        public bool IsDeltaServe { get; set; }
        #endregion

        #region[Privacy & Certification]
        public Certification Certification { get; set; }

        public bool? IsRequisite { get; set; }

        #endregion

        #region[Approval]
        /// <summary>
        /// Nullable, so null, false and true are three distinct states; nothing here keeps
        /// ApprovedOn or the approver ids consistent with it.
        /// </summary>
        public bool? IsApproved { get; set; }

        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }

        public Guid? ApprovedByEmployeeId { get; set; }
        public Guid? ApprovedByEmployerId { get; set; }
        #endregion

        #region[Audit]
        public Guid? CreatedByEmployeeId { get; set; }
        public Guid? CreatedByEmployerId { get; set; }

        public Guid? ModifiedByEmployeeId { get; set; }
        public Guid? ModifiedByEmployerId { get; set; }
        #endregion[Audit]

        #endregion[Propert(y|ies)]
    }

    /// <summary>
    /// Persisted form: each navigation names through ForeignKey the base property that holds its
    /// key, so the id and the object describe the same link and a rename on either side must match
    /// the other. It also implements IMainSubCategoryBaseEntity in plain form and in generic form
    /// over SubCategoryCore and Guid.
    /// </summary>
    public class PrivacyPolicyCommon : PrivacyPolicyCommonBase, IMainSubCategoryBaseEntity, IMainSubCategoryBaseEntity<SubCategoryCore, Guid>
    {
        #region[Field(s)]

        #endregion[Field(s)]

        #region[Constructor(s)]
        public PrivacyPolicyCommon() { }

        #endregion[Constructor(s)]

        #region[Navigation Propert(y|ies)]

        [ForeignKey("SubcategoryTypeId")]
        public SubCategoryCore? SubcategoryType { get; set; }

        [ForeignKey("SubcategoryId")]
        public SubCategoryCore? SubCategory { get; set; }

        [ForeignKey("ProposerConsentId")]
        public IConsent? ProposerConsent { get; set; }

        [ForeignKey("TransactionConsentId")]
        public IConsent? TransactionConsent { get; set; }

        [ForeignKey("ObjectConsentId")]
        public IConsent? ObjectConsent { get; set; }

        #region[Correlation]

        [ForeignKey("ActionId")]
        public IAction? Action { get; set; }

        [ForeignKey("EventId")]
        public IEvent? Event { get; set; }

        [ForeignKey("ActivityId")]
        public IActivity? Activity { get; set; }

        [ForeignKey("ContractId")]
        public IContract? Contract { get; set; }
        #endregion

        #region[State Machine]

        [ForeignKey("CurrentStatusId")]
        public IStatus? CurrentStatus { get; set; }

        [ForeignKey("CurrentCommStatusId")]
        public ICommStatus? CurrentCommStatus { get; set; }

        #endregion

        #region[Approval]
        [ForeignKey("ApprovedByEmployeeId")]
        public IEmployee? ApprovedByEmployee { get; set; }

        [ForeignKey("ApprovedByEmployerId")]
        public IEmployer? ApprovedByEmployer { get; set; }
        #endregion

        #region[Audit]
        [ForeignKey("CreatedByEmployeeId")]
        public IEmployee? CreatedByEmployee { get; set; }

        [ForeignKey("CreatedByEmployerId")]
        public IEmployer? CreatedByEmployer { get; set; }

        [ForeignKey("ModifiedByEmployeeId")]
        public IEmployee? ModifiedByEmployee { get; set; }

        [ForeignKey("ModifiedByEmployerId")]
        public IEmployer? ModifiedByEmployer { get; set; }
        #endregion

        #endregion[Navigation Propert(y|ies)]
    }

    /// <summary>
    /// Transfer shape with the base's scalar fields, where each link is a short DTO instead of an
    /// entity. It has no ForeignKey attributes, so code that fills it must keep pairs such as
    /// ApprovedByEmployeeId and ApprovedByEmployee consistent itself.
    /// </summary>
    public class PrivacyPolicyCommonDto : PrivacyPolicyCommonBase
    {
        #region[Navigation Propert(y|ies)]

        public SubCategoryCoreShortDto? SubcategoryType { get; set; }

        public SubCategoryCoreShortDto? SubCategory { get; set; }

        public ConsentCommonShortDto? ProposerConsent { get; set; }

        public ConsentCommonShortDto? TransactionConsent { get; set; }

        public ConsentCommonShortDto? ObjectConsent { get; set; }

        #region[Correlation]

        public Entities.StateManagement.ActionCommonShortDto? Action { get; set; }

        public Entities.StateManagement.EventCommonShortDto? Event { get; set; }

        public Entities.StateManagement.ActivityCommonShortDto? Activity { get; set; }

        public Entities.StateManagement.ContractCommonShortDto? Contract { get; set; }
        #endregion

        #region[State Machine]

        public Entities.StateManagement.StatusCommonShortDto? CurrentStatus { get; set; }

        public Entities.StateManagement.CommStatusCommonShortDto? CurrentCommStatus { get; set; }

        #endregion

        #region[Approval]
        public Entities.EmployeeManagement.EmployeeCommonShortDto? ApprovedByEmployee { get; set; }

        public Entities.EmployeeManagement.EmployerCommonShortDto? ApprovedByEmployer { get; set; }
        #endregion

        #region[Audit]
        public Entities.EmployeeManagement.EmployeeCommonShortDto? CreatedByEmployee { get; set; }

        public Entities.EmployeeManagement.EmployerCommonShortDto? CreatedByEmployer { get; set; }

        public Entities.EmployeeManagement.EmployeeCommonShortDto? ModifiedByEmployee { get; set; }

        public Entities.EmployeeManagement.EmployerCommonShortDto? ModifiedByEmployer { get; set; }
        #endregion

        #endregion[Navigation Propert(y|ies)]
    }

}
