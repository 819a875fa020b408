/*
 * Holds a tangible article condition's base fields plus its related records as short DTOs. A
 * caller gets the keys and summaries of linked categories, consents, state records and staff
 * without loading full entities. Any of these references may be null.
 */
using FenlaLin.Domain.Entities.CategoryManagement; // For SubCategoryCoreShortDto
using FenlaLin.Domain.Entities.EmployeeManagement; // For EmployeeCommonShortDto, EmployerCommonShortDto
using FenlaLin.Domain.Entities.UserManagement;     // For PrivacyPolicyCommonShortDto
using FenlaLin.Domain.Entities.StateManagement;    // For Action/Event/Activity/Contract/Status/CommStatusCommonShortDto

namespace FenlaLin.Domain.Entities.StockManagement
{
    public class TangibleArticleConditionCommonDto : TangibleArticleConditionCommonBase
    {
        // Navigation properties using Short DTOs
        public SubCategoryCoreShortDto? SubcategoryType { get; set; }
        public SubCategoryCoreShortDto? SubCategory { get; set; }
        public PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }
        /// <summary>
        /// Proposer, transaction and object each get their own consent slot, all of the same short
        /// DTO type.
        /// </summary>
        public ConsentCommonShortDto? ProposerConsent { get; set; }
        public ConsentCommonShortDto? TransactionConsent { get; set; }
        public ConsentCommonShortDto? ObjectConsent { get; set; }
        public ActionCommonShortDto? Action { get; set; }
        public EventCommonShortDto? Event { get; set; }
        public ActivityCommonShortDto? Activity { get; set; }
        public ContractCommonShortDto? Contract { get; set; }
        public StatusCommonShortDto? CurrentStatus { get; set; }
        public CommStatusCommonShortDto? CurrentCommStatus { get; set; }
        /// <summary>
        /// Approval, creation and modification are each recorded against both an employee and an
        /// employer, and these are two independent nullable references.
        /// </summary>
        public EmployeeCommonShortDto? ApprovedByEmployee { get; set; }
        public EmployerCommonShortDto? ApprovedByEmployer { get; set; }
        public EmployeeCommonShortDto? CreatedByEmployee { get; set; }
        public EmployerCommonShortDto? CreatedByEmployer { get; set; }
        public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }
        public EmployerCommonShortDto? ModifiedByEmployer { get; set; }
    }
}
