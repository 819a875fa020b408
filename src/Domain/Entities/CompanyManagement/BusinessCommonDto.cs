/*
 * Extends BusinessCommonBase with navigation properties typed as short DTOs from the address,
 * category, employee, state and user areas. A business record can therefore carry compact copies
 * of its linked subcategory, address, consents, state objects, approvers and audit authors instead
 * of full entities.
 */
using FenlaLin.Domain.Entities.AddressManagement;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.UserManagement;
using System.ComponentModel.DataAnnotations.Schema;

namespace FenlaLin.Domain.Entities.CompanyManagement
{
    public class BusinessCommonDto : BusinessCommonBase
    {
        public SubCategoryCoreShortDto SubcategoryType { get; set; }
        /// <summary>
        /// Only SubCategory and Address carry a default! initializer, but like every other
        /// reference here they start out null until something assigns them.
        /// </summary>
        public SubCategoryCoreShortDto SubCategory { get; set; } = default!;
        public AddressCommonShortDto Address { get; set; } = default!;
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
        /// <summary>
        /// Approval and authorship are each split into an employee and an employer reference, typed
        /// separately, next to user references for creation and modification.
        /// </summary>
        public EmployeeCommonShortDto ApprovedByEmployee { get; set; }
        public EmployerCommonShortDto ApprovedByEmployer { get; set; }
        public UserCommonShortDto CreatedByUser { get; set; }
        public UserCommonShortDto ModifiedByUser { get; set; }
        public EmployeeCommonShortDto CreatedByEmployee { get; set; }
        public EmployerCommonShortDto CreatedByEmployer { get; set; }
        public EmployeeCommonShortDto ModifiedByEmployee { get; set; }
        public EmployerCommonShortDto ModifiedByEmployer { get; set; }
    }
}
