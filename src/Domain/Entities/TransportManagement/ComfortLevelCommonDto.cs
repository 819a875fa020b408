/*
 * Carries the comfort-level columns from ComfortLevelCommonBase together with a short-DTO form of
 * each related record. The twenty reference properties match ComfortLevelCommon's navigation
 * properties one-for-one by name, with each entity or interface type replaced by a short DTO, so a
 * reference added to the entity needs a matching property here. With nullable checks disabled, any
 * of them may be null without warnings.
 */
#nullable disable
namespace FenlaLin.Domain.Entities.TransportManagement
{
	/// <summary>
	/// COMFORT LEVEL DTO: COMMON
	/// </summary>
	public class ComfortLevelCommonDto : ComfortLevelCommonBase
	{
		/// <summary>
		/// No ForeignKey attributes appear here; the related ids still come from the base class, so
		/// an id can be set while its short DTO stays null.
		/// </summary>
		public FenlaLin.Domain.Entities.CategoryManagement.SubCategoryCoreShortDto SubcategoryType { get; set; }
		public FenlaLin.Domain.Entities.CategoryManagement.SubCategoryCoreShortDto SubCategory { get; set; }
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
		/// The audit references pair a user, an employee and an employer for creation and again for
		/// modification, mirroring the six id columns inherited from the base.
		/// </summary>
		public FenlaLin.Domain.Entities.UserManagement.UserCommonShortDto CreatedByUser { get; set; }
		public FenlaLin.Domain.Entities.UserManagement.UserCommonShortDto ModifiedByUser { get; set; }
		public FenlaLin.Domain.Entities.EmployeeManagement.EmployeeCommonShortDto CreatedByEmployee { get; set; }
		public FenlaLin.Domain.Entities.EmployeeManagement.EmployerCommonShortDto CreatedByEmployer { get; set; }
		public FenlaLin.Domain.Entities.EmployeeManagement.EmployeeCommonShortDto ModifiedByEmployee { get; set; }
		public FenlaLin.Domain.Entities.EmployeeManagement.EmployerCommonShortDto ModifiedByEmployer { get; set; }
	}
}
