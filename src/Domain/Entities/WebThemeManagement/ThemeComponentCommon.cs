/*
 * Defines the data shape of a theme component record in several forms built on one shared abstract
 * base. The base carries every scalar column: layout limits, viewport bounds, raw HTML/CSS/JSON
 * content, consent and transaction keys, messaging routing fields, workflow state, approval keys
 * and audit keys. The entity subclass adds navigation properties, each tied to one of those keys
 * through a ForeignKey attribute. The DTO subclass exposes the same relations as short DTOs, so
 * scalars pass through the common base and each relation is filled separately. The short DTO and
 * model forms add nothing and carry only the inherited scalars.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.BucketManager;
using FenlaLin.Domain.Entities.BucketManager.Interface;
using FenlaLin.Domain.Entities.CatalogueManagement;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Entities.WebThemeManagement.Interface;
using FenlaLin.Domain.Enums;


namespace FenlaLin.Domain.Entities.WebThemeManagement
{
	/// <summary>
	/// Being abstract, this type cannot be instantiated; a column added here is inherited by all
	/// four concrete forms below, so scalars belong here and relations belong in the subclasses.
	/// </summary>
	public abstract class ThemeComponentCommonBase : MainSubCategoryBaseEntity, IThemeComponent
	{
		#region Properties
        /// <summary>
        /// Returns the same constant for every instance, and no subclass below overrides it, so the
        /// entity, both DTOs and the model all report one key; the ecommerce base returns a
        /// different constant.
        /// </summary>
        public override int EntityKey { get { return 10313; } }
		public long? SubcategoryTypeId { get; set; }
		public Guid? WebComponentId { get; set; }
		public Guid? WebComponentLinkingId { get; set; }
		public string? Description { get; set; }
		public int? DescriptionLingoKey { get; set; }
		public bool? IsMain { get; set; }
		public int? MinWidthInPercent { get; set; }
		public int? MaxHightInPixel { get; set; }
		public string? ViewportSize  { get; set; }
		public int? ViewportMinSize  { get; set; }
		public int? ViewportMaxSize  { get; set; }
		/// <summary>
		/// Marked as generated on insert, so Entity Framework lets the database supply ViewsCount
		/// when a row is added instead of sending the value set in code; Version and SyncId below
		/// are marked the same way.
		/// </summary>
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		public int ViewsCount { get; set; }
		public byte[]? ObjectData { get; set; }
		public decimal? SizeLimit { get; set; }
		public string? Meta { get; set; }
		public string? Tag { get; set; }
		public string? HtmlCSS { get; set; }
		public string? HtmlJson { get; set; }
		public string? HtmlData { get; set; }
		public string? HtmlCode { get; set; }
		public string? ObjectPath { get; set; }
		public string? Icon { get; set; }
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
		/// Mapped to a jsonb column, so free-form key/value pairs live in one JSON document rather
		/// than in extra columns; a null dictionary and an empty one are distinct values.
		/// </summary>
		[Column(TypeName = "jsonb")]
		public Dictionary<string, object?>? ExtendedData { get; set; }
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
		public Guid? ParentCorrelationId { get; set; }
		public Guid? CorrelationId { get; set; }
		public Guid? TrackingNumber { get; set; }
		public Guid? ActionId { get; set; }
		public Guid? EventId { get; set; }
		public Guid? ActivityId { get; set; }
		public Guid? ContractId { get; set; }
		/// <summary>
		/// Unlike the nullable status keys beside it, CurrentState is a plain int, so a new
		/// instance starts at 0 unless it is set.
		/// </summary>
		public int CurrentState { get; set; }
		public Guid? CurrentStatusId { get; set; }
		public Guid? CurrentCommStatusId { get; set; }
		/// <summary>
		/// Certification is a non-nullable enum, so a record that never sets it holds the enum's
		/// zero value rather than null.
		/// </summary>
		public Certification Certification { get; set; }
		public bool? IsRequisite { get; set; }
		public bool? IsApproved { get; set; }
		[DataType("timestamptz")]
		public DateTime? ApprovedOn { get; set; }
		public Guid? ApprovedByEmployeeId { get; set; }
		public Guid? ApprovedByEmployerId { get; set; }
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		public int Version { get; set; }
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		public int SyncId { get; set; }
		public bool IsBroadcast { get; set; }
		/// <summary>
		/// Timestamp is non-nullable and carries no timestamptz marker, unlike ExpirationTime and
		/// ApprovedOn; left unset, it holds DateTime.MinValue.
		/// </summary>
		public DateTime Timestamp { get; set; }
		public bool IsDownload { get; set; }
		public bool IsDeltaServe { get; set; }
		public Guid? CreatedByUserId { get; set; }
		public Guid? ModifiedByUserId { get; set; }
		public Guid? CreatedByEmployeeId { get; set; }
		public Guid? CreatedByEmployerId { get; set; }
		public Guid? ModifiedByEmployeeId { get; set; }
		public Guid? ModifiedByEmployerId { get; set; }
		public Guid? MakeId { get; set; }
		#endregion
    }

    /// <summary>
    /// Persisted form: each navigation below names, in its ForeignKey attribute, the scalar key
    /// that holds the relation, so loading or assigning a relation goes through that key.
    /// </summary>
    public class ThemeComponentCommon : ThemeComponentCommonBase {
        #region Relationships

		#region Project: Domain, Relation: Many To One 

		/// <summary>
		/// SubcategoryType and SubCategory both point at SubCategoryCore but through different
		/// keys, so the two may name different subcategories.
		/// </summary>
		[ForeignKey("SubcategoryTypeId")]
		public SubCategoryCore? SubcategoryType { get; set; }

		[ForeignKey("SubcategoryId")]
		public SubCategoryCore? SubCategory { get; set; }

		[ForeignKey("MakeId")]
		public Contracts.New.IMake? Make { get; set; }

		[ForeignKey("WebComponentId")]
		public ILinkingKey? WebComponent { get; set; }

		[ForeignKey("WebComponentLinkingId")]
		public ILinkingKey? WebComponentLinking { get; set; }

		[ForeignKey("PrivacyPolicyId")]
		public IPrivacyPolicy? PrivacyPolicy { get; set; }

		[ForeignKey("ProposerConsentId")]
		public IConsent? ProposerConsent { get; set; }

		[ForeignKey("TransactionConsentId")]
		public IConsent? TransactionConsent { get; set; }

		[ForeignKey("ObjectConsentId")]
		public IConsent? ObjectConsent { get; set; }

		[ForeignKey("ActionId")]
		public IAction? Action { get; set; }

		[ForeignKey("EventId")]
		public IEvent? Event { get; set; }

		[ForeignKey("ActivityId")]
		public IActivity? Activity { get; set; }

		[ForeignKey("ContractId")]
		public IContract? Contract { get; set; }

		[ForeignKey("CurrentStatusId")]
		public IStatus? CurrentStatus { get; set; }

		[ForeignKey("CurrentCommStatusId")]
		public ICommStatus? CurrentCommStatus { get; set; }

		/// <summary>
		/// Approval, creation and modification each come as an employee/employer pair with separate
		/// keys, so one record can name both parties at once.
		/// </summary>
		[ForeignKey("ApprovedByEmployeeId")]
		public IEmployee? ApprovedByEmployee { get; set; }

		[ForeignKey("ApprovedByEmployerId")]
		public IEmployer? ApprovedByEmployer { get; set; }

		/// <summary>
		/// This user-based audit pair exists only on theme components; the ecommerce entity records
		/// creation and modification through employees and employers alone.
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

		#endregion


		#endregion
	}

	/// <summary>
	/// Transfer form: it carries all inherited scalars plus each relation as a short DTO under the
	/// same property name as the entity's navigation. It has no ForeignKey attributes, so nothing
	/// here binds a relation to its key.
	/// </summary>
	public class ThemeComponentCommonDto : ThemeComponentCommonBase
	{
        #region Relationships

		#region Project: Domain, Relation: One To One 

        /// <summary>
        /// Although the region label differs from the entity's, each property here corresponds to
        /// the entity navigation of the same name.
        /// </summary>
        public SubCategoryCoreShortDto? SubcategoryType { get; set; }

        public SubCategoryCoreShortDto? SubCategory { get; set; }

        public MakeCoreShortDto? Make { get; set; }

        public LinkingKeyCommonShortDto? WebComponent { get; set; }

        public LinkingKeyCommonShortDto? WebComponentLinking { get; set; }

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

        public UserCommonShortDto? CreatedByUser { get; set; }

        public UserCommonShortDto? ModifiedByUser { get; set; }

        public EmployeeCommonShortDto? CreatedByEmployee { get; set; }

        public EmployerCommonShortDto? CreatedByEmployer { get; set; }

        public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }

        public EmployerCommonShortDto? ModifiedByEmployer { get; set; }

		#endregion


		#endregion
	}

	/// <summary>
	/// Adds nothing to the base, so it carries the scalar columns and no related records.
	/// </summary>
	public class ThemeComponentCommonShortDto : ThemeComponentCommonBase
	{
    }

	/// <summary>
	/// Also empty, and identical in shape to the short DTO, differing only by type.
	/// </summary>
	public class ThemeComponentCommonModel : ThemeComponentCommonBase
	{
	}
}
