/*
 * Declares three read shapes built on ElevationLevelCommonBase for passing elevation level data
 * out of the domain. The full Dto adds one short DTO for each related record: categories, scale,
 * privacy and consent, state records, approver, and user and employee audit. A caller therefore
 * gets readable summaries beside the base fields. The short Dto and the Model add nothing, so they
 * carry only what the base declares. None of these types has behaviour, and nothing here fills the
 * summaries in.
 */
using NpgsqlTypes;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Entities.AccreditationManagement.Interface;
using FenlaLin.Domain.Entities.PropertyManagement.Interface;
using FenlaLin.Domain.Enums;

namespace FenlaLin.Domain.Entities.PropertyManagement
{
	public class ElevationLevelCommonDto : ElevationLevelCommonBase
    {
        public CategoryManagement.SubCategoryCoreShortDto SubcategoryType { get; set; }
        public CategoryManagement.SubCategoryCoreShortDto SubCategory { get; set; }
        public CatalogueManagement.ScaleBaseCoreShortDto ScaleBase { get; set; }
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
        /// The approver and audit summaries are nullable, unlike the category, consent and state
        /// summaries above. Consumers should expect them to be absent for records nobody approved,
        /// created or edited.
        /// </summary>
        public EmployeeManagement.EmployeeCommonShortDto? ApprovedByEmployee { get; set; }
        public EmployeeManagement.EmployerCommonShortDto? ApprovedByEmployer { get; set; }
        public UserManagement.UserCommonShortDto? CreatedByUser { get; set; }
        public UserManagement.UserCommonShortDto? ModifiedByUser { get; set; }
        public EmployeeManagement.EmployeeCommonShortDto? CreatedByEmployee { get; set; }
        public EmployeeManagement.EmployerCommonShortDto? CreatedByEmployer { get; set; }
        public EmployeeManagement.EmployeeCommonShortDto? ModifiedByEmployee { get; set; }
        public EmployeeManagement.EmployerCommonShortDto? ModifiedByEmployer { get; set; }
    }

	public class ElevationLevelCommonShortDto : ElevationLevelCommonBase
	{
	}

	public class ElevationLevelCommonModel : ElevationLevelCommonBase
	{
	}
}
