/*
 * Carries a capacity record's own columns, inherited from CapacityCommonBase, together with a
 * compact short-DTO form of each related record. The related records are the category pair, the
 * scale base, the privacy policy, three consents, the state-management links, the two status
 * references, the approver and the user, employee and employer who created and last modified the
 * record. With nullable checks disabled, any of these references may be left null without compiler
 * warnings.
 */
#nullable disable
namespace FenlaLin.Domain.Entities.TransportManagement
{
	/// <summary>
	/// CAPACITY DETAILS DTO: COMMON
	/// </summary>
	public class CapacityCommonDto : CapacityCommonBase
	{
		public FenlaLin.Domain.Entities.CategoryManagement.SubCategoryCoreShortDto SubcategoryType { get; set; }
		public FenlaLin.Domain.Entities.CategoryManagement.SubCategoryCoreShortDto SubCategory { get; set; }
		/// <summary>
		/// ScaleBase is the one reference here with no counterpart in the comfort-level and
		/// transport DTOs, and its short DTO comes from the catalogue area rather than category
		/// management.
		/// </summary>
		public FenlaLin.Domain.Entities.CatalogueManagement.ScaleBaseCoreShortDto ScaleBase { get; set; }
		public FenlaLin.Domain.Entities.UserManagement.PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; }
		public FenlaLin.Domain.Entities.CategoryManagement.ConsentCommonShortDto ProposerConsent { get; set; }
		public FenlaLin.Domain.Entities.CategoryManagement.ConsentCommonShortDto TransactionConsent { get; set; }
		public FenlaLin.Domain.Entities.CategoryManagement.ConsentCommonShortDto ObjectConsent { get; set; }
		public FenlaLin.Domain.Entities.StateManagement.ActionCommonShortDto Action { get; set; }
		public FenlaLin.Domain.Entities.StateManagement.EventCommonShortDto Event { get; set; }
		public FenlaLin.Domain.Entities.StateManagement.ActivityCommonShortDto Activity { get; set; }
		public FenlaLin.Domain.Entities.StateManagement.ContractCommonShortDto Contract { get; set; }
		public FenlaLin.Domain.Entities.StateManagement.StatusCommonShortDto CurrentStatus { get; set; }
		public FenlaLin.Domain.Entities.StateManagement.CommStatusCommonShortDto CurrentCommStatus { get; set; }
		public FenlaLin.Domain.Entities.EmployeeManagement.EmployeeCommonShortDto ApprovedByEmployee { get; set; }
		public FenlaLin.Domain.Entities.EmployeeManagement.EmployerCommonShortDto ApprovedByEmployer { get; set; }
		/// <summary>
		/// The six audit references record a user, an employee and an employer for creation, and
		/// the same three for the latest modification.
		/// </summary>
		public FenlaLin.Domain.Entities.UserManagement.UserCommonShortDto CreatedByUser { get; set; }
		public FenlaLin.Domain.Entities.UserManagement.UserCommonShortDto ModifiedByUser { get; set; }
		public FenlaLin.Domain.Entities.EmployeeManagement.EmployeeCommonShortDto CreatedByEmployee { get; set; }
		public FenlaLin.Domain.Entities.EmployeeManagement.EmployerCommonShortDto CreatedByEmployer { get; set; }
		public FenlaLin.Domain.Entities.EmployeeManagement.EmployeeCommonShortDto ModifiedByEmployee { get; set; }
		public FenlaLin.Domain.Entities.EmployeeManagement.EmployerCommonShortDto ModifiedByEmployer { get; set; }
	}
}
