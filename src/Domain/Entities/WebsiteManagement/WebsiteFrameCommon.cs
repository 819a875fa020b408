/*
 * Defines a website frame record in four shapes that share WebsiteFrameCommonBase. The entity has
 * navigation properties to subcategories, a make, a theme frame, a linking key, a privacy policy,
 * consents, state records, and the employees and employers who approved, created or modified the
 * frame. The DTO keeps each of those navigations under the same name but uses the related type's
 * short DTO. The short DTO and the model add nothing to the base.
 */
using System;
using FenlaLin.Domain.Entities;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Entities.WebsiteManagement.Interface;

namespace FenlaLin.Domain.Entities.WebsiteManagement
{
    /// <summary>
    /// Each navigation's ForeignKey attribute names the key property that carries its relationship.
    /// Several navigations target the same type: two SubCategoryCore, three IConsent, three
    /// IEmployee and three IEmployer. Without these explicit names, the relationships would be left
    /// to convention and could be confused with one another.
    /// </summary>
    public class WebsiteFrameCommon : WebsiteFrameCommonBase
    {
        /// <summary>
        /// SubcategoryType and SubCategory both point at SubCategoryCore. Renaming either key name
        /// rebinds only that relationship.
        /// </summary>
        [ForeignKey("SubcategoryTypeId")]
        public FenlaLin.Domain.Entities.CategoryManagement.SubCategoryCore SubcategoryType { set; get; }

        [ForeignKey("SubcategoryId")]
        public FenlaLin.Domain.Entities.CategoryManagement.SubCategoryCore SubCategory { set; get; }

        [ForeignKey("MakeId")]
        public FenlaLin.Domain.Contracts.New.IMake Make { set; get; }

        [ForeignKey("ThemeFrameId")]
        public FenlaLin.Domain.Entities.WebThemeManagement.Interface.IThemeFrame ThemeFrame { set; get; }

        [ForeignKey("WebsiteFrameLinkingId")]
        public FenlaLin.Domain.Entities.BucketManager.Interface.ILinkingKey WebsiteFrameLinking { set; get; }


        [ForeignKey("PrivacyPolicyId")]
        public FenlaLin.Domain.Entities.UserManagement.Interface.IPrivacyPolicy PrivacyPolicy { set; get; }

        /// <summary>
        /// These three consent links use the same interface and differ only in their keys:
        /// ProposerConsentId, TransactionConsentId and ObjectConsentId.
        /// </summary>
        [ForeignKey("ProposerConsentId")]
        public FenlaLin.Domain.Entities.CategoryManagement.Interface.IConsent ProposerConsent { set; get; }

        [ForeignKey("TransactionConsentId")]
        public FenlaLin.Domain.Entities.CategoryManagement.Interface.IConsent TransactionConsent { set; get; }

        [ForeignKey("ObjectConsentId")]
        public FenlaLin.Domain.Entities.CategoryManagement.Interface.IConsent ObjectConsent { set; get; }


        /// <summary>
        /// These are the state links: action, event, activity, contract, and the current status and
        /// communication status.
        /// </summary>
        [ForeignKey("ActionId")]
        public FenlaLin.Domain.Entities.StateManagement.Interface.IAction Action { set; get; }

        [ForeignKey("EventId")]
        public FenlaLin.Domain.Entities.StateManagement.Interface.IEvent Event { set; get; }

        [ForeignKey("ActivityId")]
        public FenlaLin.Domain.Entities.StateManagement.Interface.IActivity Activity { set; get; }

        [ForeignKey("ContractId")]
        public FenlaLin.Domain.Entities.StateManagement.Interface.IContract Contract { set; get; }

        [ForeignKey("CurrentStatusId")]
        public FenlaLin.Domain.Entities.StateManagement.Interface.IStatus CurrentStatus { set; get; }

        [ForeignKey("CurrentCommStatusId")]
        public FenlaLin.Domain.Entities.StateManagement.Interface.ICommStatus CurrentCommStatus { set; get; }


        /// <summary>
        /// The audit links come in employee/employer pairs for approval, creation and modification,
        /// and each of the six has its own key property.
        /// </summary>
        [ForeignKey("ApprovedByEmployeeId")]
        public FenlaLin.Domain.Entities.EmployeeManagement.Interface.IEmployee ApprovedByEmployee { set; get; }

        [ForeignKey("ApprovedByEmployerId")]
        public FenlaLin.Domain.Entities.EmployeeManagement.Interface.IEmployer ApprovedByEmployer { set; get; }

        [ForeignKey("CreatedByEmployeeId")]
        public FenlaLin.Domain.Entities.EmployeeManagement.Interface.IEmployee CreatedByEmployee { set; get; }

        [ForeignKey("CreatedByEmployerId")]
        public FenlaLin.Domain.Entities.EmployeeManagement.Interface.IEmployer CreatedByEmployer { set; get; }

        [ForeignKey("ModifiedByEmployeeId")]
        public FenlaLin.Domain.Entities.EmployeeManagement.Interface.IEmployee ModifiedByEmployee { set; get; }

        [ForeignKey("ModifiedByEmployerId")]
        public FenlaLin.Domain.Entities.EmployeeManagement.Interface.IEmployer ModifiedByEmployer { set; get; }
    }



    /// <summary>
    /// Carries the same base values as the entity, but each related record is a short DTO rather
    /// than an entity or interface. A serialized frame therefore holds only the short form of each
    /// relation. The property names match the entity's navigation names one for one, so renaming
    /// one side without the other breaks that match.
    /// </summary>
    public class WebsiteFrameCommonDto : WebsiteFrameCommonBase
    {
        public FenlaLin.Domain.Entities.CategoryManagement.SubCategoryCoreShortDto SubcategoryType { get; set; }
        public FenlaLin.Domain.Entities.CategoryManagement.SubCategoryCoreShortDto SubCategory { get; set; }
        /// <summary>
        /// Make here is a CatalogueManagement short DTO, while the entity's Make is typed as the
        /// IMake contract.
        /// </summary>
        public FenlaLin.Domain.Entities.CatalogueManagement.MakeCoreShortDto Make { get; set; }
        public FenlaLin.Domain.Entities.WebThemeManagement.ThemeFrameCommonShortDto ThemeFrame { get; set; }
        public FenlaLin.Domain.Entities.BucketManager.LinkingKeyCommonShortDto WebsiteFrameLinking { set; get; }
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
        public FenlaLin.Domain.Entities.EmployeeManagement.EmployeeCommonShortDto ApprovedByEmployee { set; get; }
        public FenlaLin.Domain.Entities.EmployeeManagement.EmployerCommonShortDto ApprovedByEmployer { set; get; }
        public FenlaLin.Domain.Entities.EmployeeManagement.EmployeeCommonShortDto CreatedByEmployee { set; get; }
        public FenlaLin.Domain.Entities.EmployeeManagement.EmployerCommonShortDto CreatedByEmployer { set; get; }
        public FenlaLin.Domain.Entities.EmployeeManagement.EmployeeCommonShortDto ModifiedByEmployee { set; get; }
        public FenlaLin.Domain.Entities.EmployeeManagement.EmployerCommonShortDto ModifiedByEmployer { set; get; }
    }

    /// <summary>
    /// Adds no members, so it carries only the base values and no related records.
    /// </summary>
    public class WebsiteFrameCommonShortDto : WebsiteFrameCommonBase
    {
    }

    /// <summary>
    /// Also adds no members beyond the base.
    /// </summary>
    public class WebsiteFrameCommonModel : WebsiteFrameCommonBase
    {
    }

}
