/*
 * Carries a sport authority record outward with its related records as short DTOs. It inherits
 * every scalar column of SportAuthorityCommonBase and repeats the 21 navigation names of
 * SportAuthorityCommon. Here they are typed as concrete short-DTO classes rather than interfaces
 * and carry no ForeignKey attributes. A reference can therefore appear twice, as its inherited id
 * and as a nested object, and this class does not keep the two in step.
 */
using FenlaLin.Domain.Entities.CategoryManagement;

namespace FenlaLin.Domain.Entities.SportsManagement
{
    public class SportAuthorityCommonDto : SportAuthorityCommonBase
    {
        /// <summary>
        /// Unlike SportApparatusCommonDto, this has no ApparatusConsent, LinkIn or LinkOut entries.
        /// </summary>
        public SubCategoryCoreShortDto SubcategoryType { get; set; }
        public SubCategoryCoreShortDto SubCategory { get; set; }
        public SportCommonShortDto Sport { get; set; }
        public UserManagement.PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; }
        public CategoryManagement.ConsentCommonShortDto ProposerConsent { get; set; }
        public CategoryManagement.ConsentCommonShortDto TransactionConsent { get; set; }
        public CategoryManagement.ConsentCommonShortDto ObjectConsent { get; set; }
        public StateManagement.ActionCommonShortDto Action { get; set; }
        public StateManagement.EventCommonShortDto Event { get; set; }
        public StateManagement.ActivityCommonShortDto Activity { get; set; }
        public StateManagement.ContractCommonShortDto Contract { get; set; }
        public StateManagement.StatusCommonShortDto CurrentStatus { get; set; }
        public StateManagement.CommStatusCommonShortDto CurrentCommStatus { get; set; }
        public EmployeeManagement.EmployeeCommonShortDto ApprovedByEmployee { get; set; }
        public EmployeeManagement.EmployerCommonShortDto ApprovedByEmployer { get; set; }
        public UserManagement.UserCommonShortDto CreatedByUser { get; set; }
        public UserManagement.UserCommonShortDto ModifiedByUser { get; set; }
        public EmployeeManagement.EmployeeCommonShortDto CreatedByEmployee { get; set; }
        public EmployeeManagement.EmployerCommonShortDto CreatedByEmployer { get; set; }
        public EmployeeManagement.EmployeeCommonShortDto ModifiedByEmployee { get; set; }
        public EmployeeManagement.EmployerCommonShortDto ModifiedByEmployer { get; set; }
    }
}
