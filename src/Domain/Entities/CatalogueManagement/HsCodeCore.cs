/*
 * Defines the persisted HS code record and its links to other records. HsCodeCoreBase holds every
 * scalar column: reference ids, message routing fields, approval data, sync data, actor ids and
 * the code itself. The entity and its DTO shapes all derive from that base, so their scalar
 * members stay identical. HsCodeCore adds navigation properties, each bound by a ForeignKey
 * attribute to one of the base's id properties, so a loaded related record and its id describe the
 * same link.
 */
using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;
using FenlaLin.Domain.Contracts.New;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Enums;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Entities.CatalogueManagement
{
    public abstract class HsCodeCoreBase : MainSubCategoryBaseEntity, IHsCode
    {
        /// <summary>
        /// A fixed per-type constant that overrides the base member. It differs from the ISCO code
        /// base's value, and every subclass, DTOs included, inherits it.
        /// </summary>
        public override int EntityKey => 19009;
        public long? SubcategoryTypeId { get; set; }
        /// <summary>
        /// The reference ids are nullable, so null means no link of that kind, and the
        /// relationships keyed on them below are optional.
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
        /// The whole dictionary is stored in one jsonb column rather than in separate columns, so
        /// keys can vary from row to row without schema changes.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public Dictionary<string, object> ExtendedData { get; set; }
        public string ExchangeName { get; set; }
        public string RoutingKey { get; set; }
        public string Headers { get; set; }
        public string MessageType { get; set; }
        public int? Priority { get; set; }
        public string ReplyToQueue { get; set; }
        public bool? IsPersisted { get; set; }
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
        /// The column is not nullable, so a record that is never given a state holds 0.
        /// </summary>
        public int CurrentState { get; set; }
        public Guid? CurrentStatusId { get; set; }
        public Guid? CurrentCommStatusId { get; set; }
        public Certification Certification { get; set; }
        public bool? IsRequisite { get; set; }

        //ApprovalStatus
        public bool? IsApproved { get; set; }
        /// <summary>
        /// IsApproved is a nullable flag, so null (not decided) is distinct from false, and
        /// ApprovedOn stays null until it is set.
        /// </summary>
        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }
        public Guid? ApprovedByEmployeeId { get; set; }
        public Guid? ApprovedByEmployerId { get; set; }

        //Database record version management
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }

        //Synchnronization to off line browsers
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }
        /// <summary>
        /// The Version and SyncId columns above are database-generated identities, so values set in
        /// code are not sent on insert and the database's values are read back. The flags and
        /// Timestamp from here on are plain columns with no generation rule.
        /// </summary>
        public bool IsBroadcast { get; set; }
        public DateTime Timestamp { get; set; }
        public bool IsDownload { get; set; }
        public bool IsDeltaServe { get; set; }

        //Actor
        public Guid? CreatedByEmployeeId { get; set; }
        public Guid? CreatedByEmployerId { get; set; }
        public Guid? ModifiedByEmployeeId { get; set; }
        public Guid? ModifiedByEmployerId { get; set; }

        #region Additional Property

        #region Entity Property

        /// <summary>
        /// Stored as a string, so any leading zeros in the code are kept, which a numeric type
        /// would drop.
        /// </summary>
        public string HsCode { get; set; }
        /// <summary>
        /// A short holds values up to 32767, which covers any four-digit edition year.
        /// </summary>
        public short HsEditionYear { get; set; }
        public string HsDescription { get; set; }
        #endregion Entity Property

        #endregion Additional Property

    }

    /// <summary>
    /// Each navigation names its foreign key with nameof, so renaming an id property in the base
    /// breaks the build instead of quietly unlinking the relationship. SubcategoryId is not
    /// declared in these classes, so it comes from the inherited base.
    /// </summary>
    public class HsCodeCore : HsCodeCoreBase, IMainSubCategoryBaseEntity<SubCategoryCore, Guid>
    {
        //Category
        [ForeignKey(nameof(SubcategoryTypeId))]
        public SubCategoryCore SubcategoryType { get; set; }

        //SubCategory
        [ForeignKey(nameof(SubcategoryId))]
        public SubCategoryCore SubCategory { get; set; }
        [ForeignKey(nameof(PrivacyPolicyId))]
        public IPrivacyPolicy PrivacyPolicy { get; set; }

        //Consent
        [ForeignKey(nameof(ProposerConsentId))]
        public IConsent ProposerConsent { get; set; }
        /// <summary>
        /// Proposer, transaction and object each have their own consent link and id column.
        /// </summary>
        [ForeignKey(nameof(TransactionConsentId))]
        public IConsent TransactionConsent { get; set; }
        [ForeignKey(nameof(ObjectConsentId))]
        public IConsent ObjectConsent { get; set; }

        //State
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

        //ApprovalStatus
        [ForeignKey(nameof(ApprovedByEmployeeId))]
        public IEmployee ApprovedByEmployee { get; set; }
        [ForeignKey(nameof(ApprovedByEmployerId))]
        public IEmployer ApprovedByEmployer { get; set; }

        /// <summary>
        /// Creation and modification are each tracked as an independent, nullable employee link and
        /// employer link.
        /// </summary>
        [ForeignKey(nameof(CreatedByEmployeeId))]
        public IEmployee CreatedByEmployee { get; set; }
        [ForeignKey(nameof(CreatedByEmployerId))]
        public IEmployer CreatedByEmployer { get; set; }
        [ForeignKey(nameof(ModifiedByEmployeeId))]
        public IEmployee ModifiedByEmployee { get; set; }
        [ForeignKey(nameof(ModifiedByEmployerId))]
        public IEmployer ModifiedByEmployer { get; set; }
    }
}
