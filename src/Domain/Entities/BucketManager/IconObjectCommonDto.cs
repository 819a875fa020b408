/*
 * Read shape for an icon object: it extends the shared icon base with short DTOs for
 * subcategories, the bucket detail, consents, the related action, event, activity and contract,
 * status, approvers and audit actors, so a response carries compact summaries instead of full
 * related records.
 */
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.UserManagement;

namespace FenlaLin.Domain.Entities.BucketManager
{
    public class IconObjectCommonDto : IconObjectCommonBase
    {
		public SubCategoryCoreShortDto? SubcategoryType { get; set; }
		public SubCategoryCoreShortDto? SubCategory { get; set; }

		public BucketDetailCommonShortDto? BucketDetail { get; set; }

		public PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }
        public ConsentCommonShortDto? ProposerConsent { get; set; }
        public ConsentCommonShortDto? TransactionConsent { get; set; }
        public ConsentCommonShortDto? ObjectConsent { get; set; }

        /// <summary>
        /// These action, event, activity and contract summaries have no counterpart on the folder
        /// DTO.
        /// </summary>
        public ActionCommonShortDto? Action { get; set; }
        public EventCommonShortDto? Event { get; set; }
        public ActivityCommonShortDto? Activity { get; set; }
        public ContractCommonShortDto? Contract { get; set; }

        public StatusCommonShortDto? CurrentStatus { get; set; }
        public CommStatusCommonShortDto? CurrentCommStatus { get; set; }

        public EmployeeCommonShortDto? ApprovedByEmployee { get; set; }
        public EmployerCommonShortDto? ApprovedByEmployer { get; set; }

        /// <summary>
        /// Audit links cover only employees and employers; unlike the folder DTO, there are no
        /// CreatedByUser or ModifiedByUser summaries.
        /// </summary>
        public EmployeeCommonShortDto? CreatedByEmployee { get; set; }
        public EmployerCommonShortDto? CreatedByEmployer { get; set; }
        public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }
        public EmployerCommonShortDto? ModifiedByEmployer { get; set; }
    }
}
