using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Contracts.New;
using FenlaLin.Domain.Entities.AccountManagement;
using FenlaLin.Domain.Entities.AccountManagement.Interface;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CatalogueManagement;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.SaleManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.SaleManagement;

public abstract class ReturnOrderDetailCommonBase
	  : MainSubCategoryBaseEntity,
	  IReturnOrderDetail,
	IScaleProfile,
	INavigationAccessPath,
	IProposerAffiliation,
	ITransactionAffiliation,
	IObjectAffiliation,
	ITransitRoute, IFlexDataRoute, IMassTransitRoute,
	IPrimaryDecisionBox,
	IApprobationBase,
	ITransactionStatus,
	IDataSynchronization,
	IUserBase,
	IEmployeeBase
{
	/// <inheritdoc/>	
	public override int EntityKey { get => 10510; }

	#region Foreign_Items

	/// <summary>
	/// Gets or sets the subcategory type identifier.
	/// </summary>
	/// <value>The subcategory type identifier.</value>
	public long? SubcategoryTypeId { get; set; }

	/// <summary>
	/// Gets or sets the currency identifier.
	/// </summary>
	/// <value>The currency identifier.</value>
	public Guid? CurrencyId { get; set; }

	/// <summary>
	/// Gets or sets the invoice detail identifier.
	/// </summary>
	/// <value>The invoice detail id.</value>
	public Guid? InvoiceDetailId { get; set; }
	/// <summary>
	/// Gets or sets the barcode identifier.
	/// </summary>
	/// <value>The barcode id.</value>
	public Guid? BarcodeId { get; set; }
	/// <summary>
	/// Gets or sets the scale unit identifier.
	/// </summary>
	/// <value>
	/// The scale unit identifier.
	/// </value>
	public Guid? ScaleUnitId { get; set; }

	/// <summary>
	/// Gets or sets the unit identifier.
	/// </summary>
	/// <value>The unit id.</value>
	public Guid? UnitId { get; set; }

	/// <summary>
	/// Gets or sets the base unit identifier.
	/// </summary>
	/// <value>The base unit id.</value>
	public Guid? BaseUnitId { get; set; }

	/// <summary>
	/// Gets or sets the default unit value.
	/// </summary>
	/// <value>The default unit value.</value>
	[Column(TypeName = "numeric(18,6)")]
	[Range(0d, double.MaxValue)]
	public decimal? DefaultUnitValue { get; set; }

	/// <summary>
	/// Gets or sets the parent merchandise identifier.
	/// </summary>
	/// <value>The parent merchandise identifier.</value>
	public Guid? ParentMerchandiseId { get; set; }
	/// <summary>
	/// Gets or sets the merchandise identifier.
	/// </summary>
	/// <value>The merchandise identifier.</value>
	public Guid? MerchandiseId { get; set; }

	/// <summary>
	/// Gets or sets the scale base identifier.
	/// </summary>
	/// <value>The scale base identifier.</value>
	public Guid? ScaleBaseId { get; set; }

	/// <summary>
	/// Gets or sets the factor to unit.
	/// </summary>
	/// <value>The factor to unit.</value>
	[Column(TypeName = "numeric(18,6)")]
	[Range(0d, double.MaxValue)]
	public decimal FactorToUnit { get; set; } = decimal.One;

	/// <summary>
	/// Gets or sets the qty ratio.
	/// </summary>
	/// <value>The qty ratio.</value>
	public decimal? QTYRatio { get; set; }

	#endregion Foreign_Items


	#region Quantity_Items
	/// <summary>
	/// Gets or sets the price for each unit.
	/// </summary>
	/// <value>
	/// The price.
	/// </value>
	public decimal Price { get; set; }

	/// <summary>
	/// Gets or sets the discount amount.
	/// </summary>
	/// <value>The discount amount.</value>
	public decimal DiscountAmount { get; set; }

	/// <summary>
	/// Gets or sets the discount sub total.
	/// </summary>
	/// <value>The discount sub total.</value>
	public decimal DiscountSubtotal { get; set; }

	/// <summary>
	/// Gets or sets the surcharge amount.
	/// </summary>
	/// <value>The surcharge amount.</value>
	public decimal SurchargeAmount { get; set; }

	/// <summary>
	/// Gets or sets the surcharge amount sub total.
	/// </summary>
	/// <value>The surcharge amount sub total.</value>
	public decimal SurchargeAmountSubtotal { get; set; }


	/// <summary>
	/// Gets or sets the percent tax rate.
	/// </summary>
	/// <value>The percentage.</value>
	public decimal? TaxPercentage { get; set; }

	/// <summary>
	/// Gets or sets the tax amount.
	/// </summary>
	/// <value>The tax amount.</value>
	public decimal? TaxAmount { get; set; }



	/// <summary>
	/// Gets or sets the order quantity.
	/// </summary>
	/// <value>The order quantity.</value>
	public int OrderQuantity { get; set; }

	/// <summary>
	/// Gets or sets the returned quantity.
	/// </summary>
	/// <value>The returned quantity.</value>
	public int ReturnedQuantity { get; set; }


	/// <summary>
	/// Gets or sets the price subtotal.
	/// </summary>
	/// <value>The price subtotal.</value>
	public decimal PriceSubtotal { get; set; }

	/// <summary>
	/// Gets or sets the refund amount.
	/// </summary>
	/// <value>The refund amount.</value>
	public decimal RefundAmount { get; set; }

	#endregion Quantity_Items

	#region Meta_Data
	/// <summary>
	/// Gets or sets the icon.
	/// </summary>
	/// <value>The icon.</value>
	public string? Icon { get; set; }

	/// <summary>
	/// Gets or sets the infographic.
	/// </summary>
	/// <value>The infographic.</value>
	public InfographicType Infographic { get; set; }
	#endregion Meta_Data


	#region State management nav
	/// <summary>
	/// Gets or sets the privacy policy identifier.
	/// </summary>
	/// <value>The privacy policy identifier.</value>
	public Guid? PrivacyPolicyId { get; set; }

	/// <summary>
	/// Gets or sets the proposer consent identifier.
	/// </summary>
	/// <value>The proposer consent identifier.</value>
	public Guid? ProposerConsentId { get; set; }

	/// <summary>
	/// Gets or sets the proposer identifier.
	/// </summary>
	/// <value>The proposer identifier.</value>
	public Guid? ProposerId { get; set; }

	/// <summary>
	/// Gets or sets the proposer code.
	/// </summary>
	/// <value>The proposer code.</value>
	public long? ProposerKey { get; set; }

	/// <summary>
	/// Gets or sets the transaction consent identifier.
	/// </summary>
	/// <value>The transaction consent identifier.</value>
	public Guid? TransactionConsentId { get; set; }
	/// <summary>
	/// Gets or sets the transaction identifier.
	/// </summary>
	/// <value>The transaction identifier.</value>
	public Guid? TransactionId { get; set; }

	/// <summary>
	/// Gets or sets the transaction code.
	/// </summary>
	/// <value>The transaction code.</value>
	public long? TransactionKey { get; set; }

	/// <summary>
	/// Gets or sets the reference consent identifier.
	/// </summary>
	/// <value>The reference consent identifier.</value>
	public Guid? ObjectConsentId { get; set; }
	/// <summary>
	/// Gets or sets the reference identifier.
	/// </summary>
	/// <value>The reference identifier.</value>
	public Guid? ObjectId { get; set; }
	/// <summary>
	/// Gets or sets the reference code.
	/// </summary>
	/// <value>The reference code.</value>
	public long? ObjectAffiliationKey { get; set; }

	/// <summary>
	/// Gets or sets additional attributes associated with this entity
	/// </summary>
	[Column(TypeName = "jsonb")]
	public Dictionary<string, object>? ExtendedData { get; set; }

	/// <summary>
	/// Gets or sets the exchange.
	/// </summary>
	/// <value>The name of the exchange.</value>
	public string? ExchangeName { get; set; }
	/// <summary>
	/// Gets or sets the routing key.
	/// </summary>
	/// <value>The routing key.</value>
	public string? RoutingKey { get; set; }
	/// <summary>
	/// Gets or sets the headers.
	/// </summary>
	/// <value>The headers.</value>
	public string? Headers { get; set; }
	/// <summary>
	/// Gets or sets the message type.
	/// </summary>
	/// <value>The type of the message.</value>
	public string? MessageType { get; set; }
	/// <summary>
	/// Gets or sets the priority.
	/// </summary>
	/// <value>The priority.</value>
	public int? Priority { get; set; }
	/// <summary>
	/// Gets or sets the reply.
	/// </summary>
	/// <value>The reply to queue.</value>
	public string? ReplyToQueue { get; set; }
	/// <summary>
	/// Gets or sets the deliver mode.
	/// </summary>
	/// <value>The is persisted.</value>
	public bool? IsPersisted { get; set; }

	/// <summary>
	/// Gets or sets the expiration.
	/// </summary>
	/// <value>The expiration time.</value>
	[DataType("timestamptz")]
	public DateTime? ExpirationTime { get; set; }

	/// <summary>
	/// Gets or sets the accounting code.
	/// </summary>
	/// <value>The accounting code.</value>
	public int? AccountingKey { get; set; }

	/// <summary>
	/// Gets or sets the parent correlation identifier.
	/// </summary>
	/// <value>The parent correlation identifier.</value>
	public Guid? ParentCorrelationId { get; set; }
	/// <summary>
	/// Gets or sets the correlation identifier.
	/// </summary>
	/// <value>The correlation identifier.</value>
	public Guid? CorrelationId { get; set; }

	/// <summary>
	/// Gets or sets the tracking code.
	/// </summary>
	/// <value>The tracking code.</value>
	public Guid? TrackingNumber { get; set; }

	/// <summary>
	/// Gets or sets the action identifier.
	/// </summary>
	/// <value>The action identifier.</value>
	public Guid? ActionId { get; set; }
	/// <summary>
	/// Gets or sets the event identifier.
	/// </summary>
	/// <value>The event identifier.</value>
	public Guid? EventId { get; set; }
	/// <summary>
	/// Gets or sets the activity identifier.
	/// </summary>
	/// <value>The activity identifier.</value>
	public Guid? ActivityId { get; set; }
	/// <summary>
	/// Gets or sets the contract identifier.
	/// </summary>
	/// <value>The contract identifier.</value>
	public Guid? ContractId { get; set; }

	/// <summary>
	/// Gets or sets the state of the current.
	/// </summary>
	/// <value>The state of the current.</value>
	public int CurrentState { get; set; }

	/// <summary>
	/// Gets or sets the current status identifier.
	/// </summary>
	/// <value>The current status identifier.</value>
	public Guid? CurrentStatusId { get; set; }

	/// <summary>
	/// Gets or sets the current communication status identifier.
	/// </summary>
	/// <value>The current comm status identifier.</value>
	public Guid? CurrentCommStatusId { get; set; }

	/// <summary>
	/// Gets or sets a value indicating whether this instance is account.
	/// </summary>
	/// <value><c>true</c> if this instance is account; otherwise, <c>false</c>.</value>
	public bool? IsAccount { get; set; }

	/// <summary>
	/// Gets or sets a value indicating whether this instance is goods.
	/// </summary>
	/// <value><c>true</c> if this instance is goods; otherwise, <c>false</c>.</value>
	public bool? IsGoods { get; set; }

	/// <summary>
	/// Gets or sets a value indicating whether this instance is service.
	/// </summary>
	/// <value><c>true</c> if this instance is service; otherwise, <c>false</c>.</value>
	public bool? IsService { get; set; }

	/// <summary>
	/// Gets or sets a value indicating whether this instance is product.
	/// </summary>
	/// <value><c>true</c> if this instance is product; otherwise, <c>false</c>.</value>
	public bool? IsProduct { get; set; }

	/// <summary>
	/// Gets or sets the certification.
	/// </summary>
	/// <value>The certification.</value>
	public Certification Certification { get; set; }

	/// <summary>
	/// Gets or sets a value indicating whether this instance is requisite.
	/// </summary>
	/// <value><c>true</c> if this instance is requisite; otherwise, <c>false</c>.</value>
	public bool? IsRequisite { get; set; }

	/// <summary>
	/// Gets or sets the is approved.
	/// </summary>
	/// <value>The is approved.</value>
	public bool? IsApproved { get; set; }

	/// <summary>
	/// Gets or sets the approved on.
	/// </summary>
	/// <value>The approved on.</value>
	[DataType("timestamptz")]
	public DateTime? ApprovedOn { get; set; } = null;

	/// <summary>
	/// ApprovedByEmployeeId
	/// </summary>
	/// <value>The approved by.</value>
	public Guid? ApprovedByEmployeeId { get; set; }

	/// <summary>
	/// ApprovedByEmployerId
	/// </summary>
	/// <value>The approved by employer.</value>
	public Guid? ApprovedByEmployerId { get; set; }
	#endregion State management nav

	#region Data_Analysis_Items

	/// <summary>
	/// Gets or sets the version.
	/// </summary>
	/// <value>The version.</value>
	[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
	public int Version { get; set; }

	/// <summary>
	/// Gets or sets the synchronise identifier.
	/// </summary>
	/// <value>The synchronise identifier.</value>
	[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
	public int SyncId { get; set; }

	/// <summary>
	/// Gets or sets a value indicating whether this instance is broadcast.
	/// </summary>
	/// <value><c>true</c> if this instance is broadcast; otherwise, <c>false</c>.</value>
	public bool IsBroadcast { get; set; }

	/// <summary>
	/// Gets or sets the time stamp.
	/// </summary>
	/// <value>The time stamp.</value>
	public DateTime Timestamp { get; set; }

	/// <summary>
	/// Gets or sets a value indicating whether this instance is download.
	/// </summary>
	/// <value><c>true</c> if this instance is download; otherwise, <c>false</c>.</value>
	public bool IsDownload { get; set; }

	/// <summary>
	/// Gets or sets a value indicating whether this instance is delta serve.
	/// </summary>
	/// <value><c>true</c> if this instance is delta serve; otherwise, <c>false</c>.</value>
	public bool IsDeltaServe { get; set; }

	#endregion Data_Analysis_Items

	#region User_Management_Items

	/// <summary>
	/// Gets or sets the created by user identifier.
	/// </summary>
	/// <value>The created by user identifier.</value>
	public Guid? CreatedByUserId { get; set; }

	/// <summary>
	/// Gets or sets the modified by user identifier.
	/// </summary>
	/// <value>The modified by user identifier.</value>
	public Guid? ModifiedByUserId { get; set; }

	/// <summary>
	/// Gets or sets the created by employee identifier.
	/// </summary>
	/// <value>The created by employee identifier.</value>
	public Guid? CreatedByEmployeeId { get; set; }

	/// <summary>
	/// Gets or sets the created by employer identifier.
	/// </summary>
	/// <value>The created by employer identifier.</value>
	public Guid? CreatedByEmployerId { get; set; }

	/// <summary>
	/// Gets or sets the modified by employee identifier.
	/// </summary>
	/// <value>The modified by employee identifier.</value>
	public Guid? ModifiedByEmployeeId { get; set; }

	/// <summary>
	/// Gets or sets the modified by employer identifier.
	/// </summary>
	/// <value>The modified by employer identifier.</value>
	public Guid? ModifiedByEmployerId { get; set; }

	#endregion User_Management_Items


}

/// <summary>
/// Persisted return order line. Each navigation below is tied to its identifier through the name
/// string in its ForeignKey attribute, so renaming an identifier in the base class must update that
/// string too. The navigations are typed by interface, and each needs a mapping to a concrete type
/// before the model can be built. Only the creator and modifier navigations are declared nullable;
/// the rest are declared non-nullable even though every identifier they follow is nullable, so any
/// of them can still be null at run time.
/// </summary>
public class ReturnOrderDetailCommon 
	: ReturnOrderDetailCommonBase,
	  IMainSubCategoryBaseEntity<SubCategoryCore, Guid>, IMainSubCategoryBaseEntityBase<Guid>
{
	#region Sub Categories
	[ForeignKey("SubcategoryTypeId")]
	public SubCategoryCore SubcategoryType { get; set; }
	[ForeignKey("SubcategoryId")]
	public SubCategoryCore SubCategory { get; set; }
	#endregion Sub Categories

	#region AccountManagment
	[ForeignKey("CurrencyId")]
	public ICurrency Currency { get; set; }
	#endregion AccountManagment

	#region Catalogue_Management
	/// <summary>
	/// Ties the returned line back to the invoice line it is returned against.
	/// </summary>
	[ForeignKey("InvoiceDetailId")]
	public IInvoiceDetail InvoiceDetail { get; set; }

	/// <summary>
	/// Unit conversion profile used with FactorToUnit to scale quantities.
	/// </summary>
	[ForeignKey("ScaleBaseId")]
	public IUnitConversionProfile ScaleBase { get; set; }

	/// <summary>
	/// ParentMerchandise and Merchandise share one target type and differ only in the identifier
	/// they follow.
	/// </summary>
	[ForeignKey("ParentMerchandiseId")]
	public IMerchandise ParentMerchandise { get; set; }

	[ForeignKey("MerchandiseId")]
	public IMerchandise Merchandise { get; set; }
	#endregion Catalogue_Management


	#region State management
	[ForeignKey("PrivacyPolicyId")]
	public IPrivacyPolicy PrivacyPolicy { get; set; }

	/// <summary>
	/// The three consent links share one type; the ForeignKey name is the only thing that tells
	/// them apart.
	/// </summary>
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

	/// <summary>
	/// Separate from the integer CurrentState in the base; the two are not kept in step by this
	/// class.
	/// </summary>
	[ForeignKey("CurrentStatusId")]
	public IStatus CurrentStatus { get; set; }

	[ForeignKey("CurrentCommStatusId")]
	public ICommStatus CurrentCommStatus { get; set; }

	#endregion State management

	#region Approval_Management
	[ForeignKey("ApprovedByEmployeeId")]
	public IEmployee ApprovedByEmployee { get; set; }

	[ForeignKey("ApprovedByEmployerId")]
	public IEmployer ApprovedByEmployer { get; set; }
	#endregion Approval_Management


	#region User_Management

	/// <summary>
	/// Creator and modifier links are kept both as a user and as an employee or employer; any of
	/// the six may be empty.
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

	#endregion User_Management
}



/// <summary>
/// Full transfer shape of a return order line. It repeats the entity's navigation names but holds
/// short transfer shapes, so a serialised line carries one level of linked summaries rather than
/// whole linked records. Property names must match the entity's for mapping by name.
/// </summary>
public class ReturnOrderDetailCommonDto
	: ReturnOrderDetailCommonBase
{
	#region Sub Categories
	public SubCategoryCoreShortDto SubcategoryType { get; set; }
	public SubCategoryCoreShortDto SubCategory { get; set; }
	#endregion Sub Categories

	#region AccountManagment
	public CurrencyCommonShortDto Currency { get; set; }
	#endregion AccountManagment

	#region Catalogue_Management
	/// <summary>
	/// Replaces the interface-typed navigation with its short shape; keep the name unchanged.
	/// </summary>
	public InvoiceDetailCommonShortDto InvoiceDetail { get; set; }

	public ScaleBaseCoreShortDto ScaleBase { get; set; }

	public MerchandiseCommonShortDto ParentMerchandise { get; set; }

	public MerchandiseCommonShortDto Merchandise { get; set; }
	#endregion Catalogue_Management

	#region State management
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
	#endregion State management

	#region Approval_Management
	public EmployeeCommonShortDto ApprovedByEmployee { get; set; }
	public EmployerCommonShortDto ApprovedByEmployer { get; set; }
	#endregion Approval_Management

	#region User_Management

	public UserCommonShortDto CreatedByUser { get; set; }
	public UserCommonShortDto ModifiedByUser { get; set; }
	public EmployeeCommonShortDto CreatedByEmployee { get; set; }
	public EmployerCommonShortDto CreatedByEmployer { get; set; }
	public EmployeeCommonShortDto ModifiedByEmployee { get; set; }
	public EmployerCommonShortDto ModifiedByEmployer { get; set; }
	#endregion User_Management
}


/// <summary>
/// Adds nothing to the base, so it carries only scalar fields and identifiers, with no linked
/// records.
/// </summary>
public class ReturnOrderDetailCommonShortDto
	: ReturnOrderDetailCommonBase
{ }


/// <summary>
/// Same field set as the short shape; it is a separate type so the two can change independently.
/// </summary>
public class ReturnOrderDetailCommonModel
	: ReturnOrderDetailCommonBase
{ }
