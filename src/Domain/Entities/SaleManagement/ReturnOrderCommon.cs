/*
 * Defines a return order in four shapes, all built on ReturnOrderCommonBase: a persisted entity
 * with navigation properties, a DTO that mirrors those navigations, and a short DTO and a model
 * that add nothing to the base. Each entity navigation carries a ForeignKey attribute that names,
 * as a string, the scalar key property holding its identifier, which pairs the key and the
 * reference into one relationship. The DTO keeps the entity's property names but replaces each
 * interface-typed reference with a short DTO type.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;
using FenlaLin.Domain.Entities.AccountManagement;
using FenlaLin.Domain.Entities.AccountManagement.Interface;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.ClientManagement;
using FenlaLin.Domain.Entities.ClientManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.SaleManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Entities.SaleManagement;

/// <summary>
/// Navigations are typed as interfaces, and each is tied to its key column only through the string
/// in its attribute, so renaming a key property without updating that string leaves the attribute
/// naming a property that no longer exists.
/// </summary>
public class ReturnOrderCommon : ReturnOrderCommonBase,
	IMainSubCategoryBaseEntity<SubCategoryCore, Guid>
{
	#region Sub Categories
	/// <summary>
	/// Both navigations here use the SubCategoryCore type, so their distinct key names are what
	/// keep the two relationships separate.
	/// </summary>
	[ForeignKey("SubcategoryTypeId")]
	public SubCategoryCore SubcategoryType { get; set; }
	[ForeignKey("SubcategoryId")]
	public SubCategoryCore SubCategory { get; set; }
	#endregion Sub Categories


	#region AccountManagment
	[ForeignKey("CurrencyId")]
	public ICurrency Currency { get; set; }

	[ForeignKey("PaymentMethodId")]
	public IPaymentMethod PaymentMethod { get; set; }
	#endregion AccountManagment

	#region SaleManagment
	[ForeignKey("SellerId")]
	public ISeller Seller { get; set; }
	#endregion SaleManagment

	#region ClientManagment
	[ForeignKey("CustomerId")]
	public ICustomer Customer { get; set; }
	#endregion ClientManagment

	#region State management
	[ForeignKey("PrivacyPolicyId")]
	public IPrivacyPolicy PrivacyPolicy { get; set; }
	/// <summary>
	/// Three consent links point at the same interface, and each needs its own key name for the
	/// same reason.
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
	[ForeignKey("CurrentStatusId")]
	public IStatus CurrentStatus { get; set; }
	[ForeignKey("CurrentCommStatusId")]
	public ICommStatus CurrentCommStatus { get; set; }
	#endregion State management

	#region Approval_Management
	/// <summary>
	/// The employee approver and the employer approver are separate links with separate keys, so
	/// either one, both or neither can be set.
	/// </summary>
	[ForeignKey("ApprovedByEmployeeId")]
	public IEmployee ApprovedByEmployee { get; set; }

	[ForeignKey("ApprovedByEmployerId")]
	public IEmployer ApprovedByEmployer { get; set; }
	#endregion Approval_Management

	#region User_Management

	/// <summary>
	/// Creator and modifier are each tracked as a user, an employee and an employer, which gives
	/// six links, each with its own key.
	/// </summary>
	[ForeignKey("CreatedByUserId")]
	public IUser CreatedByUser { get; set; }

	[ForeignKey("ModifiedByUserId")]
	public IUser ModifiedByUser { get; set; }

	[ForeignKey("CreatedByEmployeeId")]
	public IEmployee CreatedByEmployee { get; set; }

	[ForeignKey("CreatedByEmployerId")]
	public IEmployer CreatedByEmployer { get; set; }

	[ForeignKey("ModifiedByEmployeeId")]
	public IEmployee ModifiedByEmployee { get; set; }

	[ForeignKey("ModifiedByEmployerId")]
	public IEmployer ModifiedByEmployer { get; set; }
	#endregion User_Management
}


/// <summary>
/// Has no ForeignKey attributes; each reference keeps the entity's property name but is typed as a
/// short DTO instead of the interface the entity uses.
/// </summary>
public class ReturnOrderCommonDto
	: ReturnOrderCommonBase
{
	#region Sub Categories
	public SubCategoryCoreShortDto SubcategoryType { get; set; }
	public SubCategoryCoreShortDto SubCategory { get; set; }
	#endregion Sub Categories

	#region AccountManagment
	public CurrencyCommonShortDto Currency { get; set; }

	public PaymentMethodCommonShortDto PaymentMethod { get; set; }
	#endregion AccountManagment

	#region SaleManagment
	public SellerCommonShortDto Seller { get; set; }
	#endregion SaleManagment

	#region ClientManagment
	public CustomerCommonShortDto Customer { get; set; }
	#endregion ClientManagment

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
/// Adds no members, so it carries only the base fields and no related records.
/// </summary>
public class ReturnOrderCommonShortDto
	: ReturnOrderCommonBase
{ }

/// <summary>
/// Has the same empty shape as the short DTO; the two differ only in their type name.
/// </summary>
public class ReturnOrderCommonModel
	: ReturnOrderCommonBase
{ }
