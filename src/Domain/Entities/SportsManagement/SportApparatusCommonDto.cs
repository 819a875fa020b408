/*
 * Carries a sport apparatus record outward with its related records reduced to short DTOs. It
 * inherits the same base columns as SportApparatusCommon and repeats each of that entity's 24
 * navigation names. Here they are typed as concrete short-DTO classes rather than interfaces and
 * carry no ForeignKey attributes. A reference can therefore appear both as its inherited id and as
 * a nested object, and this class does not keep the two in step.
 */
using FenlaLin.Domain.Entities.CategoryManagement;

namespace FenlaLin.Domain.Entities.SportsManagement
{
    public class SportApparatusCommonDto : SportApparatusCommonBase
    {
        /// <summary>
        /// SubcategoryType and SubCategory both use SubCategoryCoreShortDto, which resolves through
        /// the CategoryManagement using above. The other types are written with their namespace
        /// prefix.
        /// </summary>
        public SubCategoryCoreShortDto SubcategoryType { get; set; }
        public SubCategoryCoreShortDto SubCategory { get; set; }
        public SportCommonShortDto Sport { get; set; }
        public CategoryManagement.ConsentCommonShortDto ApparatusConsent { get; set; }
        public BucketManager.LinkingKeyCommonShortDto LinkIn { get; set; }
        public BucketManager.LinkingKeyCommonShortDto LinkOut { get; set; }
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
        /// <summary>
        /// Employee and employer references use separate short DTO types, following the IEmployee
        /// and IEmployer split in the entity.
        /// </summary>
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
