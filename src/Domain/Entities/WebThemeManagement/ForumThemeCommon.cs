/*
 * Gives a forum theme row its related records. Each property here is a navigation, and its
 * [ForeignKey] attribute names the scalar key property that ForumThemeCommonBase or one of its
 * ancestors must declare, so the relation is joined through that column. The navigations fall into
 * four groups: category links, consent and privacy links, process links (action, event, activity,
 * contract and status), and audit pairs for approval, creation and modification. The type holds no
 * logic. Renaming a key string without renaming the matching base property breaks that relation's
 * mapping.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Contracts.New;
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
using FenlaLin.Domain.Models.ModelCollection;


namespace FenlaLin.Domain.Entities.WebThemeManagement
{
    public class ForumThemeCommon : ForumThemeCommonBase, IMainSubCategoryBaseEntity
    {
        
		
		/// <summary>
		/// Four navigations share the IConsent type, and only their distinct key names keep the
		/// forum, proposer, transaction and object consents apart.
		/// </summary>
		[ForeignKey("ForumConsentId")]
        public IConsent ForumConsent { get; set; }
		
		
		/// <summary>
		/// Both subcategory links target SubCategoryCore as a concrete class, unlike the
		/// interface-typed navigations, and differ only by key.
		/// </summary>
		[ForeignKey("SubcategoryTypeId")]
        public SubCategoryCore SubcategoryType { get; set; }
		
		
		[ForeignKey("SubcategoryId")]
        public SubCategoryCore SubCategory { get; set; }
		
		
		[ForeignKey("MakeId")]
        public IMake Make { get; set; }
		
		
		[ForeignKey("ForumLinkingId")]
        public ILinkingKey ForumLinking { get; set; }
		
		
		[ForeignKey("PrivacyPolicyId")]
        public IPrivacyPolicy PrivacyPolicy { get; set; }
		
		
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
		
		
		/// <summary>
		/// Each audit step keeps an employee and an employer reference, each with its own key, so
		/// the two are resolved independently.
		/// </summary>
		[ForeignKey("ApprovedByEmployeeId")]
        public IEmployee ApprovedByEmployee { get; set; }
		
		
		[ForeignKey("ApprovedByEmployerId")]
        public IEmployer ApprovedByEmployer { get; set; }
		
		
		[ForeignKey("CreatedByEmployeeId")]
        public IEmployee CreatedByEmployee { get; set; }
		
		
		[ForeignKey("CreatedByEmployerId")]
        public IEmployer CreatedByEmployer { get; set; }
		
		
		[ForeignKey("ModifiedByEmployeeId")]
        public IEmployee ModifiedByEmployee { get; set; }
		
		
		[ForeignKey("ModifiedByEmployerId")]
        public IEmployer ModifiedByEmployer { get; set; }
		
    }
}
