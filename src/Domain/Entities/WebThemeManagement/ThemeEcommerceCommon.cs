/*
 * Defines the stored shape of an ecommerce theme record: an abstract base holds every scalar
 * column, and a concrete entity adds navigation properties bound to those keys through ForeignKey
 * attributes. The base mirrors the theme component base in its layout, content, consent,
 * messaging, workflow and approval columns. It adds a URL slug, left/right menu and user dial
 * flags, an image path, an infographic type and an extra consent key. The entity also implements
 * the generic main/subcategory contract over SubCategoryCore with Guid keys.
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
	/// Abstract, so only the entity below can be created; every scalar column lives here.
	/// </summary>
	public abstract class ThemeEcommerceCommonBase : MainSubCategoryBaseEntity, IThemeEcommerce
	{
		/// <summary>
		/// Sits outside the Properties region but is still a base column; the entity binds its
		/// EcommerceConsent navigation to it.
		/// </summary>
		public Guid? EcommerceConsentId { get; set; }

		#region Properties
        /// <summary>
        /// Fixed constant that differs from the theme component base's value, so the two record
        /// kinds report different keys.
        /// </summary>
        public override int EntityKey { get { return 10314; } }
		public long? SubcategoryTypeId { get; set; }
		public string? URLSlug { get; set; }
		public Guid? EcommerceId { get; set; }
		public Guid? EcommerceLinkingId { get; set; }
		public string? Description { get; set; }
		public int? DescriptionLingoKey { get; set; }
		public bool? IsMain { get; set; }
		public int? MinWidthInPercent { get; set; }
		public int? MaxHightInPixel { get; set; }
		public string? ViewportSize  { get; set; }
		public int? ViewportMinSize  { get; set; }
		public int? ViewportMaxSize  { get; set; }
		/// <summary>
		/// Generated on insert, like Version and SyncId below, so values set in code are not sent
		/// when a row is added.
		/// </summary>
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		public int ViewsCount { get; set; }
		public bool? IsLeftMenu { get; set; }
		public bool? IsRightMenu { get; set; }
		public bool? IsUserDial { get; set; }
		public string? HtmlCSS { get; set; }
		public string? HtmlJson { get; set; }
		public string? HtmlData { get; set; }
		public string? HtmlCode { get; set; }
		public string? ImagePath { get; set; }
		public string? Icon { get; set; }
		/// <summary>
		/// Non-nullable enum: a record created without setting it holds the enum's zero value.
		/// </summary>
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
		/// Stored as a single jsonb document, so extra attributes can be added without new columns;
		/// null and an empty dictionary are distinct values.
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
		/// CurrentState is a plain int and Certification a plain enum, so both start at their zero
		/// values, while the surrounding status and approval fields start as null.
		/// </summary>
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
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		public int Version { get; set; }
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		public int SyncId { get; set; }
		public bool IsBroadcast { get; set; }
		public DateTime Timestamp { get; set; }
		public bool IsDownload { get; set; }
		public bool IsDeltaServe { get; set; }
		/// <summary>
		/// Only employee and employer audit keys exist here; unlike theme components, there are no
		/// user-based created or modified keys.
		/// </summary>
		public Guid? CreatedByEmployeeId { get; set; }
		public Guid? CreatedByEmployerId { get; set; }
		public Guid? ModifiedByEmployeeId { get; set; }
		public Guid? ModifiedByEmployerId { get; set; }
		public Guid? MakeId { get; set; }
		#endregion
    }

    /// <summary>
    /// Besides the base's theme contract, this entity implements the main/subcategory interface
    /// with SubCategoryCore and Guid type arguments, which the theme component entity does not.
    /// </summary>
    public class ThemeEcommerceCommon : ThemeEcommerceCommonBase, IMainSubCategoryBaseEntity<SubCategoryCore,Guid>
    {
        #region Relationships

		#region Project: Domain, Relation: Many To One 

		/// <summary>
		/// Four consent relations exist here (ecommerce, proposer, transaction and object), each
		/// with its own key, so one record may reference four different consents.
		/// </summary>
		[ForeignKey("EcommerceConsentId")]
		public IConsent? EcommerceConsent { get; set; }

		/// <summary>
		/// SubcategoryType and SubCategory both resolve to SubCategoryCore through separate keys,
		/// so they can point at different subcategories.
		/// </summary>
		[ForeignKey("SubcategoryTypeId")]
		public SubCategoryCore? SubcategoryType { get; set; }

		[ForeignKey("SubcategoryId")]
		public SubCategoryCore? SubCategory { get; set; }

		[ForeignKey("MakeId")]
		public Contracts.New.IMake? Make { get; set; }

		/// <summary>
		/// Ecommerce and EcommerceLinking both resolve to ILinkingKey and differ only in which key
		/// column they follow.
		/// </summary>
		[ForeignKey("EcommerceId")]
		public ILinkingKey? Ecommerce { get; set; }

		[ForeignKey("EcommerceLinkingId")]
		public ILinkingKey? EcommerceLinking { get; set; }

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
		/// Approval, creation and modification each pair an employee with an employer through
		/// separate keys, so one record can name both parties.
		/// </summary>
		[ForeignKey("ApprovedByEmployeeId")]
		public IEmployee? ApprovedByEmployee { get; set; }

		[ForeignKey("ApprovedByEmployerId")]
		public IEmployer? ApprovedByEmployer { get; set; }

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
}
