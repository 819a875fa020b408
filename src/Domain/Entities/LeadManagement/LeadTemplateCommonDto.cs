/*
 * Transfer shape for a lead template: it keeps every scalar field of LeadTemplateCommonBase and
 * replaces each navigation of LeadTemplateCommon with a short DTO of the same name, so a response
 * carries compact summaries of the related records.
 */
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.ClientManagement;
using FenlaLin.Domain.Entities.DiaryManagement;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.UserManagement;

namespace FenlaLin.Domain.Entities.LeadManagement
{
    public class LeadTemplateCommonDto : LeadTemplateCommonBase
    {
        public SubCategoryCoreShortDto SubcategoryType { get; set; }
        public SubCategoryCoreShortDto SubCategory { get; set; }

        /// <summary>
        /// The advisor, lead rank, consent and service-hour summaries are not annotated nullable,
        /// unlike the references from PrivacyPolicy onward, even though their keys in the base
        /// class are nullable Guids.
        /// </summary>
        public AdvisorCommonShortDto Advisor { get; set; }
        /// <summary>
        /// LeadRankCommonShortDto carries only LeadRankCommonBase fields, so a nested rank brings
        /// none of its own related records.
        /// </summary>
        public LeadRankCommonShortDto LeadRank { get; set; }

        public ConsentCommonShortDto WizardConsent { get; set; }
        public ServiceHourCommonShortDto ServiceHour { get; set; }
        public ConsentCommonShortDto ClientConsent { get; set; }

        public PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }
        public ConsentCommonShortDto? ProposerConsent { get; set; }
        public ConsentCommonShortDto? TransactionConsent { get; set; }
        public ConsentCommonShortDto? ObjectConsent { get; set; }

        public ActionCommonShortDto? Action { get; set; }
        public EventCommonShortDto? Event { get; set; }
        public ActivityCommonShortDto? Activity { get; set; }
        public ContractCommonShortDto? Contract { get; set; }
        public StatusCommonShortDto? CurrentStatus { get; set; }
        public CommStatusCommonShortDto? CurrentCommStatus { get; set; }

        public EmployeeCommonShortDto? ApprovedByEmployee { get; set; }
        public EmployerCommonShortDto? ApprovedByEmployer { get; set; }

        /// <summary>
        /// Both audit sets appear here, user-level and employee- or employer-level, mirroring the
        /// entity's two ways of recording who created or changed a template.
        /// </summary>
        public UserCommonShortDto? CreatedByUser { get; set; }
        public UserCommonShortDto? ModifiedByUser { get; set; }
               
        public EmployeeCommonShortDto? CreatedByEmployee { get; set; }
        public EmployerCommonShortDto? CreatedByEmployer { get; set; }

        public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }
        public EmployerCommonShortDto? ModifiedByEmployer { get; set; }
    }
}
