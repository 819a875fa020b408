/*
 * Maps a project template as a persisted entity. The scalar columns and their id properties come
 * from ProjectTemplateCommonBase, and this class adds one navigation for each of those ids. Each
 * navigation has a ForeignKey attribute that names, through nameof, the id property it loads from,
 * so renaming an id fails at compile time instead of silently breaking the pairing. Most
 * navigations are typed by interface rather than by concrete class.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.ClientManagement.Interface;
using FenlaLin.Domain.Entities.DiaryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.ProjectManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement.Interface;

namespace FenlaLin.Domain.Entities.ProjectManagement
{
    /// <summary>
    /// The generic interface uses SubCategoryCore, the same concrete type that the two subcategory
    /// navigations use.
    /// </summary>
    public class ProjectTemplateCommon : ProjectTemplateCommonBase, IMainSubCategoryBaseEntity<SubCategoryCore, Guid>
    {
        [ForeignKey(nameof(SubcategoryTypeId))]
        public SubCategoryCore SubcategoryType { get; set; }

        /// <summary>
        /// SubcategoryId is not declared in ProjectTemplateCommonBase, so nameof resolves it
        /// through an inherited type, while SubcategoryType uses the SubcategoryTypeId declared in
        /// that base.
        /// </summary>
        [ForeignKey(nameof(SubcategoryId))]
        public SubCategoryCore SubCategory { get; set; }

        [ForeignKey(nameof(AdvisorId))]
        public IAdvisor Advisor { get; set; }

        [ForeignKey(nameof(ServiceHourId))]
        public IServiceHour ServiceHour { get; set; }

        /// <summary>
        /// Five navigations share the IConsent type and differ only by their id property, so each
        /// attribute must name its own consent id; two attributes naming the same id would load the
        /// same record.
        /// </summary>
        [ForeignKey(nameof(ClientConsentId))]
        public IConsent ClientConsent { get; set; }

        [ForeignKey(nameof(ContractorConsentId))]
        public IConsent ContractorConsent { get; set; }

        [ForeignKey(nameof(PrivacyPolicyId))]
        public IPrivacyPolicy PrivacyPolicy { get; set; }

        [ForeignKey(nameof(ProposerConsentId))]
        public IConsent ProposerConsent { get; set; }

        [ForeignKey(nameof(TransactionConsentId))]
        public IConsent TransactionConsent { get; set; }

        [ForeignKey(nameof(ObjectConsentId))]
        public IConsent ObjectConsent { get; set; }

        [ForeignKey(nameof(ActionId))]
        public IAction Action { get; set; }

        [ForeignKey(nameof(EventId))]
        public IEvent Event { get; set; }

        [ForeignKey(nameof(ActivityId))]
        public IActivity Activity { get; set; }

        [ForeignKey(nameof(ContractId))]
        public IContract Contract { get; set; }

        [ForeignKey(nameof(CurrentStatusId))]
        public IStatus CurrentStatus { get; set; }

        [ForeignKey(nameof(CurrentCommStatusId))]
        public ICommStatus CurrentCommStatus { get; set; }

        /// <summary>
        /// Approval, creation and modification each have an employee and an employer navigation,
        /// creation and modification also have a user navigation, and each one is backed by its own
        /// nullable id in the base.
        /// </summary>
        [ForeignKey(nameof(ApprovedByEmployeeId))]
        public IEmployee ApprovedByEmployee { get; set; }

        [ForeignKey(nameof(ApprovedByEmployerId))]
        public IEmployer ApprovedByEmployer { get; set; }

        [ForeignKey(nameof(CreatedByUserId))]
        public IUser CreatedByUser { get; set; }

        [ForeignKey(nameof(ModifiedByUserId))]
        public IUser ModifiedByUser { get; set; }

        [ForeignKey(nameof(CreatedByEmployeeId))]
        public IEmployee CreatedByEmployee { get; set; }

        [ForeignKey(nameof(CreatedByEmployerId))]
        public IEmployer CreatedByEmployer { get; set; }

        [ForeignKey(nameof(ModifiedByEmployeeId))]
        public IEmployee ModifiedByEmployee { get; set; }

        [ForeignKey(nameof(ModifiedByEmployerId))]
        public IEmployer ModifiedByEmployer { get; set; }
    }
}
