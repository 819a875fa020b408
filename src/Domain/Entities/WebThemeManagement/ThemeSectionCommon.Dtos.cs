/*
 * Defines three transfer shapes over the shared theme-section base. The full DTO adds nested short
 * views of the records a section links to. The short DTO and the model add nothing to the base.
 * Each nested property holds a reduced view of a linked record rather than the record itself.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Models.ModelCollection;
using FenlaLin.Domain.Entities.WebThemeManagement.Interface;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Contracts.New;
using FenlaLin.Domain.Entities.BucketManager;

namespace FenlaLin.Domain.Entities.WebThemeManagement
{
    /// <summary>
    /// Every linked view here is nullable except CurrentStatus and CurrentCommStatus, whose types
    /// carry no nullable marker, so code that reads the others must handle null.
    /// </summary>
    public class ThemeSectionCommonDto : ThemeSectionCommonBase
    {
        /// <summary>
        /// SubcategoryType and SubCategory share a type but stand for two separate links, so
        /// mapping code must keep them apart.
        /// </summary>
        public SubCategoryCoreShortDto? SubcategoryType { get; set; }
        public SubCategoryCoreShortDto? SubCategory { get; set; }
        public CatalogueManagement.MakeCoreShortDto? Make { get; set; }
        public LinkingKeyCommonShortDto? Section { get; set; }
        public LinkingKeyCommonShortDto? SectionLinking { get; set; }
        public LinkingKeyCommonShortDto? SectionGrouping { get; set; }

        public PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }
        public CategoryManagement.ConsentCommonShortDto? ProposerConsent { get; set; }
        public CategoryManagement.ConsentCommonShortDto? TransactionConsent { get; set; }
        public CategoryManagement.ConsentCommonShortDto? ObjectConsent { get; set; }
        public StateManagement.ActionCommonShortDto? Action { get; set; }
        public StateManagement.EventCommonShortDto? Event { get; set; }
        public StateManagement.ActivityCommonShortDto? Activity { get; set; }
        public StateManagement.ContractCommonShortDto? Contract { get; set; }

        public StateManagement.StatusCommonShortDto CurrentStatus { get; set; }
        public StateManagement.CommStatusCommonShortDto CurrentCommStatus { get; set; }
        /// <summary>
        /// Approval, creation and modification each name both an employee and an employer.
        /// </summary>
        public EmployeeManagement.EmployeeCommonShortDto? ApprovedByEmployee { get; set; }
        public EmployeeManagement.EmployerCommonShortDto? ApprovedByEmployer { get; set; }
        public EmployeeManagement.EmployeeCommonShortDto? CreatedByEmployee { get; set; }
        public EmployeeManagement.EmployerCommonShortDto? CreatedByEmployer { get; set; }
        public EmployeeManagement.EmployeeCommonShortDto? ModifiedByEmployee { get; set; }
        public EmployeeManagement.EmployerCommonShortDto? ModifiedByEmployer { get; set; }
    }

    /// <summary>
    /// Carries only the base members, without the nested views of the full DTO.
    /// </summary>
    public class ThemeSectionCommonShortDto : ThemeSectionCommonBase
    {

    }

    public class ThemeSectionCommonModel : ThemeSectionCommonBase
    {

    }
}
