/*
 * The section record as sent outward. It inherits every column from WebsiteSectionCommonBase and
 * replaces each entity navigation of WebsiteSectionCommon with a short DTO of the same name.
 * Related records therefore travel as small summaries instead of full entity graphs. Because the
 * names match one-for-one, a name-based mapper can pair each entity navigation with its DTO
 * property.
 */
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Entities.CatalogueManagement;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.UserManagement;

namespace FenlaLin.Domain.Entities.WebsiteManagement
{
    /// <summary>
    /// Declares no [ForeignKey] attributes. The ids stay as inherited columns, and these properties
    /// only carry the summaries.
    /// </summary>
    public class WebsiteSectionCommonDto :
        WebsiteSectionCommonBase
    {
        #region NavigationAccessPath  

        /// <summary>
        /// Both subcategory links use the same summary type, SubCategoryCoreShortDto.
        /// </summary>
        public FenlaLin.Domain.Entities.CategoryManagement.SubCategoryCoreShortDto SubcategoryType { get; set; }

        public FenlaLin.Domain.Entities.CategoryManagement.SubCategoryCoreShortDto SubCategory { get; set; }

        public  FenlaLin.Domain.Entities.CatalogueManagement.MakeCoreShortDto Make { get; set; }

        /// <summary>
        /// All three linking-key navigations collapse to LinkingKeyCommonShortDto.
        /// </summary>
        public FenlaLin.Domain.Entities.BucketManager.LinkingKeyCommonShortDto Section { get; set; }

        public FenlaLin.Domain.Entities.BucketManager.LinkingKeyCommonShortDto SectionLinking { get; set; }

        public FenlaLin.Domain.Entities.BucketManager.LinkingKeyCommonShortDto SectionGrouping { get; set; }



        public FenlaLin.Domain.Entities.UserManagement.PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; }
        public FenlaLin.Domain.Entities.CategoryManagement.ConsentCommonShortDto ProposerConsent { get; set; }
        public FenlaLin.Domain.Entities.CategoryManagement.ConsentCommonShortDto TransactionConsent { get; set; }
        public FenlaLin.Domain.Entities.CategoryManagement.ConsentCommonShortDto ObjectConsent { get; set; }
        #endregion


        #region StateFul

        /// <summary>
        /// Workflow summaries, one for each StateFul navigation on the entity.
        /// </summary>
        public FenlaLin.Domain.Entities.StateManagement.ActionCommonShortDto Action { get; set; }
        public FenlaLin.Domain.Entities.StateManagement.EventCommonShortDto Event { get; set; }
        public FenlaLin.Domain.Entities.StateManagement.ActivityCommonShortDto Activity { get; set; }
        public FenlaLin.Domain.Entities.StateManagement.ContractCommonShortDto Contract { get; set; }
        public FenlaLin.Domain.Entities.StateManagement.StatusCommonShortDto CurrentStatus { get; set; }
        public FenlaLin.Domain.Entities.StateManagement.CommStatusCommonShortDto CurrentCommStatus { get; set; }

        public FenlaLin.Domain.Entities.EmployeeManagement.EmployeeCommonShortDto ApprovedByEmployee { get; set; }
        public FenlaLin.Domain.Entities.EmployeeManagement.EmployerCommonShortDto ApprovedByEmployer { get; set; }

        #endregion


        #region EmployeeBase        

        /// <summary>
        /// Audit summaries that mirror the employee and employer pairs on the entity.
        /// </summary>
        public FenlaLin.Domain.Entities.EmployeeManagement.EmployeeCommonShortDto CreatedByEmployee { get; set; }
        public FenlaLin.Domain.Entities.EmployeeManagement.EmployerCommonShortDto CreatedByEmployer { get; set; }

        public FenlaLin.Domain.Entities.EmployeeManagement.EmployeeCommonShortDto ModifiedByEmployee { get; set; }
        public FenlaLin.Domain.Entities.EmployeeManagement.EmployerCommonShortDto ModifiedByEmployer { get; set; }

        #endregion
    }
}
