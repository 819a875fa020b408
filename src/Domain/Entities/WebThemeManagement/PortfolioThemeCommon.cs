/*
 * Gives a portfolio theme row its related records. Each property is a navigation whose
 * [ForeignKey] attribute names a key property on PortfolioThemeCommonBase or an ancestor, so the
 * relation is joined through that column. The base declares those keys, the HTML, CSS and
 * messaging fields, and a fixed EntityKey; this class only adds the object graph. It mirrors the
 * forum theme entity relation for relation, with the portfolio consent and linking navigations in
 * place of the forum ones.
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
    public class PortfolioThemeCommon : PortfolioThemeCommonBase, IMainSubCategoryBaseEntity
    {
        
		
		/// <summary>
		/// Most keys named here are Guid? in the base, so these relations are optional. Four
		/// navigations share IConsent and are told apart only by key name.
		/// </summary>
		[ForeignKey("PortfolioConsentId")]
        public IConsent PortfolioConsent { get; set; }
		
		
		/// <summary>
		/// SubcategoryTypeId is Int64? in the base rather than a Guid, so this link resolves
		/// against SubCategoryCore by a 64-bit integer key.
		/// </summary>
		[ForeignKey("SubcategoryTypeId")]
        public SubCategoryCore SubcategoryType { get; set; }
		
		
		[ForeignKey("SubcategoryId")]
        public SubCategoryCore SubCategory { get; set; }
		
		
		[ForeignKey("MakeId")]
        public IMake Make { get; set; }
		
		
		[ForeignKey("PortfolioLinkingId")]
        public ILinkingKey PortfolioLinking { get; set; }
		
		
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
		/// Audit links pair an employee with an employer for approval, creation and modification,
		/// each through its own nullable Guid key.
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
