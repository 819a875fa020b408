/*
 * Shapes a forum theme for output. It inherits every scalar property of ForumThemeCommonBase and
 * replaces the entity's navigations with short summary DTOs of the same names. These carry no
 * [ForeignKey] attributes, so the object holds nested snapshots instead of mapped relations. Every
 * summary type is a concrete class where the entity uses interfaces, so each nested value has a
 * constructible type.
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


namespace FenlaLin.Domain.Entities.WebThemeManagement
{
    public class ForumThemeCommonDto : ForumThemeCommonBase
    {
		
		/// <summary>
		/// Property names match the entity's navigations one for one, including the three separate
		/// consent summaries after this one, so keep them aligned when either side changes.
		/// </summary>
		public ConsentCommonShortDto ForumConsent { get; set; }
		
		
		public SubCategoryCoreShortDto SubcategoryType { get; set; }
		
		
		public SubCategoryCoreShortDto SubCategory { get; set; }
		
		
		public MakeCoreShortDto Make { get; set; }
		
		
		public LinkingKeyCommonShortDto ForumLinking { get; set; }
		
		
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
		
		
		/// <summary>
		/// Audit summaries come in employee and employer pairs for approval, creation and
		/// modification, mirroring the entity's six audit navigations.
		/// </summary>
		public EmployeeCommonShortDto ApprovedByEmployee { get; set; }
		
		
		public EmployerCommonShortDto ApprovedByEmployer { get; set; }
		
		
		public EmployeeCommonShortDto CreatedByEmployee { get; set; }
		
		
		public EmployerCommonShortDto CreatedByEmployer { get; set; }
		
		
		public EmployeeCommonShortDto ModifiedByEmployee { get; set; }
		
		
		public EmployerCommonShortDto ModifiedByEmployer { get; set; }
		
    }
}
