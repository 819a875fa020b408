/*
 * Read shape for a folder: it reuses every scalar field of the shared base and replaces the
 * entity's interface-typed navigations with short DTOs, so a response carries compact summaries of
 * related subcategories, consents, status, approvers and audit actors.
 */
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.UserManagement;

namespace FenlaLin.Domain.Entities.BucketManager
{
    public class FolderCommonDto : FolderCommonBase
    {
		public SubCategoryCoreShortDto? SubcategoryType { get; set; }
		public SubCategoryCoreShortDto? SubCategory { get; set; }

		/// <summary>
		/// FolderCommonShortDto adds nothing to the base, so the nested parent keeps its own
		/// ParentFolderId but has no ParentFolder object, and the chain stops after one level.
		/// </summary>
		public FolderCommonShortDto? ParentFolder { get; set; }

		public PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }
        public ConsentCommonShortDto? ProposerConsent { get; set; }
        public ConsentCommonShortDto? TransactionConsent { get; set; }
        public ConsentCommonShortDto? ObjectConsent { get; set; }

        public StatusCommonShortDto? CurrentStatus { get; set; }
        public CommStatusCommonShortDto? CurrentCommStatus { get; set; }

        public EmployeeCommonShortDto? ApprovedByEmployee { get; set; }
        public EmployerCommonShortDto? ApprovedByEmployer { get; set; }

        public UserCommonShortDto? CreatedByUser { get; set; }
        public UserCommonShortDto? ModifiedByUser { get; set; }
        public EmployeeCommonShortDto? CreatedByEmployee { get; set; }
        public EmployerCommonShortDto? CreatedByEmployer { get; set; }
        public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }
        public EmployerCommonShortDto? ModifiedByEmployer { get; set; }
    }
}
