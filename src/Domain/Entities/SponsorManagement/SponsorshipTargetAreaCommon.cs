/*
 * Defines the sponsorship target-area record as an entity plus DTO classes, all built on
 * SponsorshipTargetAreaCommonBase. The entity links to subcategories, a sponsee, consents, a
 * privacy policy, state records and the users, employees and employers behind its creation, change
 * and approval. It does this through ForeignKey attributes that name key properties of that base,
 * and the full DTO mirrors each link as a short DTO. Unlike SponsorshipCommon, it carries no
 * coordinator or currency link.
 */
using Audit.Core;
using MongoDB.Bson.Serialization.Attributes;
using Newtonsoft.Json;
using NpgsqlTypes;
using System.Collections.Concurrent;
using System.Dynamic;
using System.Text.Json.Serialization;
using FenlaLin.Domain.Entities.AccountManagement;
using FenlaLin.Domain.Entities.AccountManagement.Interface;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.SponsorManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.Extensions.ML;

namespace FenlaLin.Domain.Entities.SponsorManagement
{

	#region DTOs

	/// <summary>
	/// This read shape matches the entity's navigations one to one, each as a short DTO. A
	/// navigation added to the entity without a matching property here is not carried by this
	/// shape.
	/// </summary>
	public class SponsorshipTargetAreaCommonDto : SponsorshipTargetAreaCommonBase
	{
		public SubCategoryCoreShortDto SubcategoryType { get; set; }
		public SubCategoryCoreShortDto SubCategory { get; set; }
		/// <summary>
		/// In the base, the sponsee key SponseeId is a Guid while SubcategoryTypeId is a long. This
		/// DTO hides that difference behind short DTOs.
		/// </summary>
		public NeedyCommonShortDto Sponsee { get; set; }

		public FenlaLin.Domain.Entities.CategoryManagement.ConsentCommonShortDto NecessityConsent { get; set; }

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
	/// Adds no members beyond the base. It carries the scalar columns, including the jsonb string
	/// and dictionary, but no linked records.
	/// </summary>
	public class SponsorshipTargetAreaCommonShortDto : SponsorshipTargetAreaCommonBase
	{
	}

	/// <summary>
	/// Same content as the short DTO; only the type name differs.
	/// </summary>
	public class SponsorshipTargetAreaCommonModel : SponsorshipTargetAreaCommonBase
	{
	}
	#endregion DTOs

	/// <summary>
	/// The two SubCategoryCore navigations match the first type argument of
	/// IMainSubCategoryBaseEntity.
	/// </summary>
	public class SponsorshipTargetAreaCommon : SponsorshipTargetAreaCommonBase, IMainSubCategoryBaseEntity<SubCategoryCore, Guid>
	{
		/// <summary>
		/// SubcategoryTypeId is a nullable long in the base, so a record with no subcategory type
		/// has no value to resolve this navigation from.
		/// </summary>
		[ForeignKey("SubcategoryTypeId")]
		public SubCategoryCore SubcategoryType { get; set; }
        
		[ForeignKey("SubcategoryId")]
		public SubCategoryCore SubCategory { get; set; }

		[ForeignKey("SponseeId")]
		public INeedy Sponsee { get; set; }

		/// <summary>
		/// The consent keys NecessityConsentId, BucketDetailConsentId, ProposerConsentId,
		/// TransactionConsentId and ObjectConsentId are all nullable Guids in the base, so any
		/// consent may be absent.
		/// </summary>
		[ForeignKey("NecessityConsentId")]
		public FenlaLin.Domain.Entities.CategoryManagement.Interface.IConsent NecessityConsent { get; set; }
        
		[ForeignKey("BucketDetailConsentId")]
		public FenlaLin.Domain.Entities.CategoryManagement.Interface.IConsent BucketDetailConsent { get; set; }
        
		[ForeignKey("PrivacyPolicyId")]
		public FenlaLin.Domain.Entities.UserManagement.Interface.IPrivacyPolicy PrivacyPolicy { get; set; }
        
		/// <summary>
		/// Only the consent side of the proposer affiliation is a navigation here. ProposerId and
		/// ProposerKey in the base stay plain values, and the transaction and object affiliations
		/// follow the same pattern.
		/// </summary>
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
        
		/// <summary>
		/// Both status keys are nullable, but the base's CurrentState integer is not. A record
		/// therefore always has a state number, even when neither status link is set.
		/// </summary>
		[ForeignKey("CurrentStatusId")]
		public FenlaLin.Domain.Entities.StateManagement.Interface.IStatus CurrentStatus { get; set; }
        
		[ForeignKey("CurrentCommStatusId")]
		public FenlaLin.Domain.Entities.StateManagement.Interface.ICommStatus CurrentCommStatus { get; set; }


		/// <summary>
		/// These links use ApprovedByEmployeeId and ApprovedByEmployerId. The base also keeps
		/// IsApproved and ApprovedOn, and nothing in these classes keeps those fields in step with
		/// the links.
		/// </summary>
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
		/// The six audit navigations cover a user, an employee and an employer for both creation
		/// and modification. Each key is a nullable Guid, so any of them may be absent.
		/// </summary>
		[ForeignKey("ModifiedByEmployerId")]
		public FenlaLin.Domain.Entities.EmployeeManagement.Interface.IEmployer ModifiedByEmployer { get; set; }
}
}
