/*
 * Carries an animal farm record with its related records as short DTOs for transfer. The 21
 * properties mirror the navigations of AnimalFarmCommon by name, but they have no ForeignKey
 * attributes and are all nullable, so a relation that is not filled in is null.
 */
using FenlaLin.Domain.Entities.AccreditationManagement;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.UserManagement;

namespace FenlaLin.Domain.Entities.AnimalManagement
{
    public class AnimalFarmCommonDto : AnimalFarmCommonBase
    {
        /// <summary>
        /// Both category links use the same short DTO type, so only the property name tells type
        /// and subcategory apart.
        /// </summary>
        public SubCategoryCoreShortDto? SubcategoryType { get; set; }
        public SubCategoryCoreShortDto? SubCategory { get; set; }
        public AuthorityCommonShortDto? LocalAuthority { get; set; }
        public PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }
        /// <summary>
        /// The consent copies for proposer, transaction and object stay distinct even though they
        /// share one DTO type.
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
