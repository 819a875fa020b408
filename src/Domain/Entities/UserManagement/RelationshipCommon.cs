/*
 * Defines a relationship record in the same three shapes as the privacy policy types: an abstract
 * base of scalar fields, an entity with ForeignKey-bound navigation properties, and a DTO whose
 * links are short DTO objects. Beyond the privacy policy fields, it adds a PrivacyPolicyId that
 * links each relationship to a privacy policy. It also adds created and modified user ids beside
 * the employee and employer audit pairs, and it has no PrivacyCode. The base's id properties are
 * the stored values, and the entity or DTO exposes the linked objects for them.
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
    /// Only subclasses can construct it; the entity, DTO, Model and ShortDto shown all get their
    /// scalar fields from here, so a change to a field here reaches every one of them.
    /// </summary>
    public abstract class RelationshipCommonBase : MainSubCategoryBaseEntity, IRelationship
    {
        #region[Field(s)]

        #endregion[Field(s)]


        #region[Constructor(s)]
        protected RelationshipCommonBase() { }
        #endregion[Constructor(s)]

        #region[Overrides]
        /// <summary>
        /// A constant for this type family that differs from the privacy policy base's value; no
        /// subclass shown overrides it.
        /// </summary>
        public override int EntityKey => 10702;
        #endregion[Overrides]

        #region[Propert(y|ies)]
        public long? SubcategoryTypeId { get; set; }
        public string ImagePath { get; set; }
        public string Icon { get; set; }
        public InfographicType Infographic { get; set; }

        /// <summary>
        /// Key of the linked privacy policy. The entity resolves it through its PrivacyPolicy
        /// navigation, and the DTO shows it as a PrivacyPolicyCommonShortDto, which has no
        /// navigation properties, so nesting stops there.
        /// </summary>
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
        /// Stored as one jsonb column; keys and values are free-form and are not checked here.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public Dictionary<string, object>? ExtendedData { get; set; }

        #region[Transit]
        public string? ExchangeName { get; set; }
        public string? RoutingKey { get; set; }
        public string? Headers { get; set; }
        public string? MessageType { get; set; }
        public int? Priority { get; set; }
        public string? ReplyToQueue { get; set; }
        public bool? IsPersisted { get; set; }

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
        /// Holds 0 until set; the CurrentStatusId and CurrentCommStatusId beside it are separate
        /// nullable keys bound to status entities, and nothing here keeps them in step with this
        /// number.
        /// </summary>
        public int CurrentState { get; set; }

        public Guid? CurrentStatusId { get; set; }
        public Guid? CurrentCommStatusId { get; set; }
        #endregion

        #region[Version]
        /// <summary>
        /// Version and SyncId are both database-generated identity values, so Entity Framework
        /// reads them from the database when the row is inserted instead of relying on values set
        /// in code.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }
        #endregion

        #region[Sync]

        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }

        /// <summary>
        /// IsBroadcast, IsDownload and IsDeltaServe are non-nullable, so an unset instance has all
        /// three false and cannot express "unknown".
        /// </summary>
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
        public bool? IsApproved { get; set; }

        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }

        public Guid? ApprovedByEmployeeId { get; set; }
        public Guid? ApprovedByEmployerId { get; set; }
        #endregion

        #region[Audit]
        /// <summary>
        /// User audit ids sit beside the employee and employer pairs; all six are nullable and
        /// independent, so a record may name its creator or modifier in any of the three ways or in
        /// none.
        /// </summary>
        public Guid? CreatedByUserId { get; set; }
        public Guid? ModifiedByUserId { get; set; }

        public Guid? CreatedByEmployeeId { get; set; }
        public Guid? CreatedByEmployerId { get; set; }

        public Guid? ModifiedByEmployeeId { get; set; }
        public Guid? ModifiedByEmployerId { get; set; }
        #endregion[Audit]

        #endregion[Propert(y|ies)]
    }

    /// <summary>
    /// Persisted form: every ForeignKey name must match a key property in the base, so the scalar
    /// id and its navigation always describe the same link.
    /// </summary>
    public class RelationshipCommon : RelationshipCommonBase, IMainSubCategoryBaseEntity, IMainSubCategoryBaseEntity<SubCategoryCore, Guid>
    {
        #region[Field(s)]

        #endregion[Field(s)]

        #region[Constructor(s)]
        public RelationshipCommon() { }

        #endregion[Constructor(s)]

        #region[Navigation Propert(y|ies)]

        [ForeignKey("SubcategoryTypeId")]
        public SubCategoryCore? SubcategoryType { get; set; }

        [ForeignKey("SubcategoryId")]
        public SubCategoryCore? SubCategory { get; set; }

        /// <summary>
        /// Typed as the IPrivacyPolicy interface rather than a concrete privacy policy class, and
        /// bound to PrivacyPolicyId.
        /// </summary>
        [ForeignKey("PrivacyPolicyId")]
        public IPrivacyPolicy? PrivacyPolicy { get; set; }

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
        #endregion

        #endregion[Navigation Propert(y|ies)]
    }

    /// <summary>
    /// Transfer shape: it has the same scalar fields, with each link held as a short DTO and no
    /// ForeignKey attributes, so code that fills it must set ids and objects consistently.
    /// </summary>
    public class RelationshipCommonDto : RelationshipCommonBase
    {
        #region[Navigation Propert(y|ies)]

        public SubCategoryCoreShortDto? SubcategoryType { get; set; }

        public SubCategoryCoreShortDto? SubCategory { get; set; }

        public PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }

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
        public UserCommonShortDto? CreatedByUser { get; set; }

        public UserCommonShortDto? ModifiedByUser { get; set; }

        public Entities.EmployeeManagement.EmployeeCommonShortDto? CreatedByEmployee { get; set; }

        public Entities.EmployeeManagement.EmployerCommonShortDto? CreatedByEmployer { get; set; }

        public Entities.EmployeeManagement.EmployeeCommonShortDto? ModifiedByEmployee { get; set; }

        public Entities.EmployeeManagement.EmployerCommonShortDto? ModifiedByEmployer { get; set; }
        #endregion

        #endregion[Navigation Propert(y|ies)]
    }
}
