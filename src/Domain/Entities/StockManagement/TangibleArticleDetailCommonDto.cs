/*
 * Presents a tangible article detail with each linked record reduced to a short DTO. Every
 * property matches a navigation on TangibleArticleDetailCommon by name, but swaps its interface or
 * entity type for a flat summary. A null reference means that link is unset or was not filled in.
 */
using FenlaLin.Domain.Entities.CategoryManagement; // For SubCategoryCoreShortDto
using FenlaLin.Domain.Entities.EmployeeManagement; // For EmployeeCommonShortDto, EmployerCommonShortDto
using FenlaLin.Domain.Entities.UserManagement;     // For PrivacyPolicyCommonShortDto, UserCommonShortDto
using FenlaLin.Domain.Entities.StateManagement;    // For Action/Event/Activity/Contract/Status/CommStatusCommonShortDto

namespace FenlaLin.Domain.Entities.StockManagement
{
    public class TangibleArticleDetailCommonDto : TangibleArticleDetailCommonBase
    {
        // Navigation properties using Short DTOs
        public SubCategoryCoreShortDto? SubcategoryType { get; set; }
        public SubCategoryCoreShortDto? SubCategory { get; set; }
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
        /// User creator and modifier sit alongside the employee and employer ones, giving six
        /// optional audit references in all.
        /// </summary>
        public UserCommonShortDto? CreatedByUser { get; set; }
        public UserCommonShortDto? ModifiedByUser { get; set; }
        public EmployeeCommonShortDto? CreatedByEmployee { get; set; }
        public EmployerCommonShortDto? CreatedByEmployer { get; set; }
        public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }
        public EmployerCommonShortDto? ModifiedByEmployer { get; set; }
    }
}
