/*
 * Lead template persistence entity. LeadTemplateCommonBase supplies the key columns and data
 * fields, and this class adds navigation properties, each bound by a ForeignKey attribute to one
 * of those keys. Through these a template can reach its subcategories, advisor, lead rank,
 * consents, service hour, privacy policy, workflow records, statuses, approver and audit parties.
 * Compared with LeadRankCommon it adds links to an advisor, a lead rank, wizard and client
 * consents, a service hour and the creating and modifying users.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using NpgsqlTypes;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.ClientManagement.Interface;
using FenlaLin.Domain.Entities.DiaryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.LeadManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.LeadManagement
{
    public class LeadTemplateCommon : LeadTemplateCommonBase
        , IMainSubCategoryBaseEntity
    {
        /// <summary>
        /// The subcategory type key, SubcategoryTypeId, is a long in the base class, unlike the
        /// Guid keys behind the other navigations.
        /// </summary>
        [ForeignKey("SubcategoryTypeId")]
        public SubCategoryCore SubcategoryType { get; set; }

        [ForeignKey("SubcategoryId")]
        public SubCategoryCore SubCategory { get; set; }

        [ForeignKey("AdvisorId")]
        public IAdvisor Advisor { get; set; }

        /// <summary>
        /// Bound to the nullable LeadRankId, so a template can be stored without a rank even though
        /// this property carries no nullable annotation.
        /// </summary>
        [ForeignKey("LeadRankId")]
        public ILeadRank LeadRank { get; set; }

        [ForeignKey("WizardConsentId")]
        public IConsent WizardConsent { get; set; }

        [ForeignKey("ServiceHourId")]
        public IServiceHour ServiceHour { get; set; }

        [ForeignKey("ClientConsentId")]
        public IConsent ClientConsent { get; set; }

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
        
        [ForeignKey("ApprovedByEmployeeId")]
        public IEmployee ApprovedByEmployee { get; set; }

        [ForeignKey("ApprovedByEmployerId")]
        public IEmployer ApprovedByEmployer { get; set; }

        /// <summary>
        /// Audit is recorded two ways: by user through CreatedByUserId and ModifiedByUserId, and by
        /// employee or employer through the four keys below; nothing here keeps the two sets in
        /// step.
        /// </summary>
        [ForeignKey("CreatedByUserId")]
        public IUser CreatedByUser { get; set; }

        [ForeignKey("ModifiedByUserId")]
        public IUser ModifiedByUser { get; set; }

        [ForeignKey("CreatedByEmployeeId")]
        public IEmployee? CreatedByEmployee { get; set; }

        [ForeignKey("CreatedByEmployerId")]
        public IEmployer? CreatedByEmployer { get; set; }

        [ForeignKey("ModifiedByEmployeeId")]
        public IEmployee? ModifiedByEmployee { get; set; }

        [ForeignKey("ModifiedByEmployerId")]
        public IEmployer? ModifiedByEmployer { get; set; }
    }
}
