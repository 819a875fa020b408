/*
 * Shapes a portfolio theme for output. It inherits all of PortfolioThemeCommonBase, including
 * HtmlCSS, HtmlJson, HtmlData and the jsonb ExtendedData dictionary, and swaps each entity
 * navigation for a short summary DTO of the same name. The summaries carry no [ForeignKey]
 * attributes and are concrete classes, so the object holds nested snapshots rather than mapped
 * relations.
 */
using FenlaLin.Domain.Contracts;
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
using FenlaLin.Domain.Enums;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;


namespace FenlaLin.Domain.Entities.WebThemeManagement
{
    public class PortfolioThemeCommonDto : PortfolioThemeCommonBase
    {
		
		/// <summary>
		/// Names line up one for one with PortfolioThemeCommon's navigations, so a change on either
		/// side should be made on both.
		/// </summary>
		public ConsentCommonShortDto PortfolioConsent { get; set; }
		
		
		public SubCategoryCoreShortDto SubcategoryType { get; set; }
		
		
		public SubCategoryCoreShortDto SubCategory { get; set; }
		
		
		public MakeCoreShortDto Make { get; set; }
		
		
		public LinkingKeyCommonShortDto PortfolioLinking { get; set; }
		
		
		public PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; }
		
		
		public ConsentCommonShortDto ProposerConsent { get; set; }
		
		
		public ConsentCommonShortDto TransactionConsent { get; set; }
		
		
		public ConsentCommonShortDto ObjectConsent { get; set; }
		
		
		public ActionCommonShortDto Action { get; set; }
		
		
		public EventCommonShortDto Event { get; set; }
		
		
		public ActivityCommonShortDto Activity { get; set; }
		
		
		public ContractCommonShortDto Contract { get; set; }
		
		
		/// <summary>
		/// Status summaries sit beside the base's plain CurrentState integer, which is stored
		/// separately from CurrentStatusId.
		/// </summary>
		public StatusCommonShortDto CurrentStatus { get; set; }
		
		
		public CommStatusCommonShortDto CurrentCommStatus { get; set; }
		
		
		/// <summary>
		/// Six audit summaries follow: an employee and an employer for each of approval, creation
		/// and modification.
		/// </summary>
		public EmployeeCommonShortDto ApprovedByEmployee { get; set; }
		
		
		public EmployerCommonShortDto ApprovedByEmployer { get; set; }
		
		
		public EmployeeCommonShortDto CreatedByEmployee { get; set; }
		
		
		public EmployerCommonShortDto CreatedByEmployer { get; set; }
		
		
		public EmployeeCommonShortDto ModifiedByEmployee { get; set; }
		
		
		public EmployerCommonShortDto ModifiedByEmployer { get; set; }
		
    }
}
