/*
 * Defines a sponsorship record in two shapes. One is a persisted entity whose navigation
 * properties use ForeignKey attributes to name the key properties for its subcategories,
 * coordinator, sponsee, consents, currency, state records and approving and auditing users and
 * employees. The others are DTO classes for passing the record around. All four classes derive
 * from SponsorshipCommonBase, so they share its members and differ only in which linked objects,
 * if any, they add.
 */
using FenlaLin.Domain.Entities.Base;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.SponsorManagement.Interface;

namespace FenlaLin.Domain.Entities.SponsorManagement
{

	#region DTOs

	/// <summary>
	/// This is the full read shape. Each entity navigation has a same-named property here typed as
	/// a short DTO instead of an interface or SubCategoryCore, so a related record travels in its
	/// short form rather than as the whole object graph.
	/// </summary>
	public class SponsorshipCommonDto : SponsorshipCommonBase
	{
		/// <summary>
		/// SubcategoryType and SubCategory share one short DTO type and are told apart only by
		/// property name, matching the separate SubcategoryTypeId and SubcategoryId keys named on
		/// the entity.
		/// </summary>
		public SubCategoryCoreShortDto SubcategoryType { get; set; }
		public SubCategoryCoreShortDto SubCategory { get; set; }
		public CoordinatorCommonShortDto Coordinator { get; set; }
		public NeedyCommonShortDto Sponsee { get; set; }

		/// <summary>
		/// Five properties in this class use ConsentCommonShortDto, so a consumer must go by
		/// property name to tell which consent a value belongs to.
		/// </summary>
		public FenlaLin.Domain.Entities.CategoryManagement.ConsentCommonShortDto NecessityConsent { get; set; }

		public FenlaLin.Domain.Entities.AccountManagement.CurrencyCommonShortDto Currency { get; set; }

		public FenlaLin.Domain.Entities.CategoryManagement.ConsentCommonShortDto BucketDetailConsent { get; set; }

		public FenlaLin.Domain.Entities.UserManagement.PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; }

		public FenlaLin.Domain.Entities.CategoryManagement.ConsentCommonShortDto ProposerConsent { get; set; }

		public FenlaLin.Domain.Entities.CategoryManagement.ConsentCommonShortDto TransactionConsent { get; set; }

		public FenlaLin.Domain.Entities.CategoryManagement.ConsentCommonShortDto ObjectConsent { get; set; }

		public FenlaLin.Domain.Entities.StateManagement.ActionCommonShortDto Action { get; set; }

		public FenlaLin.Domain.Entities.StateManagement.EventCommonShortDto Event { get; set; }

		public FenlaLin.Domain.Entities.StateManagement.ActivityCommonShortDto Activity { get; set; }

		public FenlaLin.Domain.Entities.StateManagement.ContractCommonShortDto Contract { get; set; }

		public FenlaLin.Domain.Entities.StateManagement.StatusCommonShortDto CurrentStatus { get; set; }

		public FenlaLin.Domain.Entities.StateManagement.CommStatusCommonShortDto CurrentCommStatus { get; set; }


		public FenlaLin.Domain.Entities.EmployeeManagement.EmployeeCommonShortDto ApprovedByEmployee { get; set; }

		public FenlaLin.Domain.Entities.EmployeeManagement.EmployerCommonShortDto ApprovedByEmployer { get; set; }

		public FenlaLin.Domain.Entities.UserManagement.UserCommonShortDto CreatedByUser { get; set; }


		public FenlaLin.Domain.Entities.UserManagement.UserCommonShortDto ModifiedByUser { get; set; }

		public FenlaLin.Domain.Entities.EmployeeManagement.EmployeeCommonShortDto CreatedByEmployee { get; set; }

		public FenlaLin.Domain.Entities.EmployeeManagement.EmployerCommonShortDto CreatedByEmployer { get; set; }

		public FenlaLin.Domain.Entities.EmployeeManagement.EmployeeCommonShortDto ModifiedByEmployee { get; set; }

		public FenlaLin.Domain.Entities.EmployeeManagement.EmployerCommonShortDto ModifiedByEmployer { get; set; }

	}
	/// <summary>
	/// Adds nothing to SponsorshipCommonBase, so it carries only the base members and none of the
	/// linked objects. That makes it the lightest of the DTO shapes.
	/// </summary>
	public class SponsorshipCommonShortDto : SponsorshipCommonBase
	{
	}

	/// <summary>
	/// Identical in content to the short DTO. Only the type name differs, which lets a method
	/// accept one and not the other.
	/// </summary>
	public class SponsorshipCommonModel : SponsorshipCommonBase
	{
	}
	#endregion DTOs

	/// <summary>
	/// The two SubCategoryCore navigations below match the first type argument given to
	/// IMainSubCategoryBaseEntity.
	/// </summary>
	public class SponsorshipCommon : SponsorshipCommonBase, IMainSubCategoryBaseEntity<SubCategoryCore, Guid>
	{
		/// <summary>
		/// Each ForeignKey attribute names, as a plain string, the key property that stores this
		/// navigation's reference. The string is not checked when compiling, so renaming the key
		/// property means updating the string by hand.
		/// </summary>
		[ForeignKey("SubcategoryTypeId")]
		public SubCategoryCore SubcategoryType { get; set; }
        
		[ForeignKey("SubcategoryId")]
		public SubCategoryCore SubCategory { get; set; }

		[ForeignKey("CoordinatorId")]
		public ICoordinator Coordinator { get; set; }

		[ForeignKey("SponseeId")]
		public INeedy Sponsee { get; set; }

		/// <summary>
		/// NecessityConsent, BucketDetailConsent, ProposerConsent, TransactionConsent and
		/// ObjectConsent are all IConsent. Each is tied to a different key, so one consent type
		/// fills five distinct roles.
		/// </summary>
		[ForeignKey("NecessityConsentId")]
		public FenlaLin.Domain.Entities.CategoryManagement.Interface.IConsent NecessityConsent { get; set; }
        
		[ForeignKey("CurrencyId")]
		public FenlaLin.Domain.Entities.AccountManagement.Interface.ICurrency Currency { get; set; }
        
		[ForeignKey("BucketDetailConsentId")]
		public FenlaLin.Domain.Entities.CategoryManagement.Interface.IConsent BucketDetailConsent { get; set; }
        
		[ForeignKey("PrivacyPolicyId")]
		public FenlaLin.Domain.Entities.UserManagement.Interface.IPrivacyPolicy PrivacyPolicy { get; set; }
        
		[ForeignKey("ProposerConsentId")]
		public FenlaLin.Domain.Entities.CategoryManagement.Interface.IConsent ProposerConsent { get; set; }
        
		[ForeignKey("TransactionConsentId")]
		public FenlaLin.Domain.Entities.CategoryManagement.Interface.IConsent TransactionConsent { get; set; }
        
		[ForeignKey("ObjectConsentId")]
		public FenlaLin.Domain.Entities.CategoryManagement.Interface.IConsent ObjectConsent { get; set; }
        
		[ForeignKey("ActionId")]
		public FenlaLin.Domain.Entities.StateManagement.Interface.IAction Action { get; set; }
        
		[ForeignKey("EventId")]
		public FenlaLin.Domain.Entities.StateManagement.Interface.IEvent Event { get; set; }
        
		[ForeignKey("ActivityId")]
		public FenlaLin.Domain.Entities.StateManagement.Interface.IActivity Activity { get; set; }
        
		[ForeignKey("ContractId")]
		public FenlaLin.Domain.Entities.StateManagement.Interface.IContract Contract { get; set; }
        
		[ForeignKey("CurrentStatusId")]
		public FenlaLin.Domain.Entities.StateManagement.Interface.IStatus CurrentStatus { get; set; }
        
		[ForeignKey("CurrentCommStatusId")]
		public FenlaLin.Domain.Entities.StateManagement.Interface.ICommStatus CurrentCommStatus { get; set; }


		[ForeignKey("ApprovedByEmployeeId")]
		public FenlaLin.Domain.Entities.EmployeeManagement.Interface.IEmployee ApprovedByEmployee { get; set; }
        
		[ForeignKey("ApprovedByEmployerId")]
		public FenlaLin.Domain.Entities.EmployeeManagement.Interface.IEmployer ApprovedByEmployer { get; set; }
        
		[ForeignKey("CreatedByUserId")]
		public FenlaLin.Domain.Entities.UserManagement.Interface.IUser CreatedByUser { get; set; }


		[ForeignKey("ModifiedByUserId")]
		public FenlaLin.Domain.Entities.UserManagement.Interface.IUser ModifiedByUser { get; set; }
        
		[ForeignKey("CreatedByEmployeeId")]
		public FenlaLin.Domain.Entities.EmployeeManagement.Interface.IEmployee CreatedByEmployee { get; set; }
        
		[ForeignKey("CreatedByEmployerId")]
		public FenlaLin.Domain.Entities.EmployeeManagement.Interface.IEmployer CreatedByEmployer { get; set; }
        
		[ForeignKey("ModifiedByEmployeeId")]
		public FenlaLin.Domain.Entities.EmployeeManagement.Interface.IEmployee ModifiedByEmployee { get; set; }
        
		/// <summary>
		/// Together with ModifiedByEmployee and ModifiedByUser, this lets a change be attributed to
		/// up to three parties at once. Each can be set or left null on its own.
		/// </summary>
		[ForeignKey("ModifiedByEmployerId")]
		public FenlaLin.Domain.Entities.EmployeeManagement.Interface.IEmployer ModifiedByEmployer { get; set; }
}
}
