/*
 * Holds the transfer shapes for a merchandise showcase. The full DTO replaces each entity
 * navigation with a short DTO under the same property name. The short DTO and the model add
 * nothing to the base class.
 */
using FenlaLin.Domain.Entities.AccreditationManagement;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.UserManagement;


namespace FenlaLin.Domain.Entities.SaleManagement
{
    public class MerchandiseShowcaseCommonDto : MerchandiseShowcaseCommonBase
    {
        public SubCategoryCoreShortDto SubcategoryType { get; set; }
        public SubCategoryCoreShortDto SubCategory { get; set; }
        /// <summary>
        /// LocalAuthority, CreatedByUser and ModifiedByUser are the members this DTO has beyond the
        /// display detail DTO, mirroring the extra links on the showcase entity.
        /// </summary>
        public AuthorityCommonShortDto LocalAuthority { get; set; }
        public PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; }
        public ConsentCommonShortDto ProposerConsent { get; set; }
        public ConsentCommonShortDto TransactionConsent { get; set; }
        public ConsentCommonShortDto ObjectConsent { get; set; }
        public ActionCommonShortDto Action { get; set; }
        public EventCommonShortDto Event { get; set; }
        public ActivityCommonShortDto Activity { get; set; }
        public ContractCommonShortDto Contract { get; set; }
        public StatusCommonShortDto CurrentStatus { get; set; }
        public CommStatusCommonShortDto CurrentCommStatus { get; set; }
        public EmployeeCommonShortDto ApprovedByEmployee { get; set; }
        public EmployerCommonShortDto ApprovedByEmployer { get; set; }
        /// <summary>
        /// Both user links use UserCommonShortDto, while the employee and employer links below keep
        /// their own short DTO types, so the three actor kinds stay separate.
        /// </summary>
        public UserCommonShortDto CreatedByUser { get; set; }
        public UserCommonShortDto ModifiedByUser { get; set; }
        public EmployeeCommonShortDto CreatedByEmployee { get; set; }
        public EmployerCommonShortDto CreatedByEmployer { get; set; }
        public EmployeeCommonShortDto ModifiedByEmployee { get; set; }
        public EmployerCommonShortDto ModifiedByEmployer { get; set; }
    }
    /// <summary>
    /// Nests no related records; MerchandiseShowcaseCommonModel has the same empty body.
    /// </summary>
    public class MerchandiseShowcaseCommonShortDto : MerchandiseShowcaseCommonBase
    {
    }

    public class MerchandiseShowcaseCommonModel : MerchandiseShowcaseCommonBase
    {
    }
}
