/*
 * Defines the folder record that every folder shape shares: an abstract base holding scalar fields
 * for hierarchy, consent and privacy links, messaging metadata, state, approval, audit and storage
 * location, and a persisted entity that adds navigation properties tied to those key fields. The
 * model, DTO and short DTO all derive from the base, so a field added there appears in every one
 * of them. Only the entity carries ForeignKey attributes, each naming the base key that backs one
 * navigation. The navigations are typed as interfaces rather than concrete classes.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.BucketManager.Interface;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Entities.BucketManager
{
    /// <summary>
    /// Abstract, so only the derived shapes are instantiated; the storage, financial and permission
    /// interfaces it implements are met by fields such as BucketName, AccessControlList and
    /// AccountingKey declared here rather than in each shape.
    /// </summary>
    public abstract class FolderCommonBase : MainSubCategoryBaseEntity, IStorage, IStorageFinancial, IStoragePermission
    {
	    /// <summary>
	    /// Every folder reports this same fixed key whatever its subtype, because the override
	    /// replaces the base entity's member for all derived shapes.
	    /// </summary>
	    public override int EntityKey => 90002;
	    
		public long? SubcategoryTypeId { get; set; }

		/// <summary>
		/// Holds another folder's Id; FolderCommon binds it to ParentFolder, which lets folders
		/// form a tree.
		/// </summary>
		public Guid? ParentFolderId { get; set; }

        public string? FolderPath { get; set; }
        public string? Icon { get; set; }
        public InfographicType Infographic { get; set; }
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
        /// Mapped to a jsonb column, so the whole dictionary is stored as one JSON document rather
        /// than as separate columns.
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
        /// Tagged with the timestamptz type name; ApprovedOn carries the same tag, while the
        /// non-nullable Timestamp below has none.
        /// </summary>
        [DataType("timestamptz")]
        public DateTime? ExpirationTime { get; set; }
        public int? AccountingKey { get; set; }
        public Guid? ParentCorrelationId { get; set; }
        public Guid? CorrelationId { get; set; }
        public Guid? TrackingNumber { get; set; }
        public int CurrentState { get; set; }
        public Guid? CurrentStatusId { get; set; }
        public Guid? CurrentCommStatusId { get; set; }
        public Certification Certification { get; set; }
        public bool? IsRequisite { get; set; }
        public bool? IsApproved { get; set; }
        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }
        public Guid? ApprovedByEmployeeId { get; set; }
        public Guid? ApprovedByEmployerId { get; set; }
        /// <summary>
        /// The database generates this identity value when the row is inserted, giving each folder
        /// a numeric sequence value alongside its Guid Id.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		public int SyncId { get; set; }
        public bool IsBroadcast { get; set; }
        public DateTime Timestamp { get; set; }
        public bool IsDownload { get; set; }
        public bool IsDeltaServe { get; set; }
        public Guid? CreatedByUserId { get; set; }
        public Guid? ModifiedByUserId { get; set; }
        public Guid? CreatedByEmployeeId { get; set; }
        public Guid? CreatedByEmployerId { get; set; }
        public Guid? ModifiedByEmployeeId { get; set; }
        public Guid? ModifiedByEmployerId { get; set; }
        public int Version { get; set; }
        public string? StorageLocation { get; set; }
        public string? StorageClass { get; set; }
        public string? StorageItemId { get; set; }
        public string? BucketName { get; set; }
        public string? StorageOwner { get; set; }
        public StorageProvider StorageProvider { get; set; }
        public string? StorageProjectId { get; set; }
        public string? AccessControlList { get; set; }
        public bool IsRootFolder { get; set; }
    }

    /// <summary>
    /// Persisted folder entity; each ForeignKey names a key property on the base, so the key and
    /// the navigation describe the same link and either can be used to set it.
    /// </summary>
    public class FolderCommon : FolderCommonBase, IMainSubCategoryBaseEntity
    {
        /// <summary>
        /// SubcategoryType and SubCategory both point at SubCategoryCore but through separate keys,
        /// so one folder can refer to two different subcategories.
        /// </summary>
        [ForeignKey("SubcategoryTypeId")]
        public SubCategoryCore? SubcategoryType { get; set; }
        [ForeignKey("SubcategoryId")]
        public SubCategoryCore? SubCategory { get; set; }

		/// <summary>
		/// Typed as IFolder, so the parent is reached through the interface; a null ParentFolderId
		/// leaves this link unset.
		/// </summary>
		[ForeignKey("ParentFolderId")]
        public IFolder? ParentFolder { get; set; }

        [ForeignKey("PrivacyPolicyId")]
        public IPrivacyPolicy? PrivacyPolicy { get; set; }
        [ForeignKey("ProposerConsentId")]
        public IConsent? ProposerConsent { get; set; }
        [ForeignKey("TransactionConsentId")]
        public IConsent? TransactionConsent { get; set; }
        [ForeignKey("ObjectConsentId")]
        public IConsent? ObjectConsent { get; set; }

        [ForeignKey("CurrentStatusId")]
        public IStatus? CurrentStatus { get; set; }
        [ForeignKey("CurrentCommStatusId")]
        public ICommStatus? CurrentCommStatus { get; set; }

        /// <summary>
        /// Approvals are tracked as an employee and employer pair; IsApproved and ApprovedOn on the
        /// base record whether and when.
        /// </summary>
        [ForeignKey("ApprovedByEmployeeId")]
        public IEmployee? ApprovedByEmployee { get; set; }
        [ForeignKey("ApprovedByEmployerId")]
        public IEmployer? ApprovedByEmployer { get; set; }

        /// <summary>
        /// Creation and modification are each tracked by user, employee and employer keys
        /// independently, and any of the six may be null.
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
}
