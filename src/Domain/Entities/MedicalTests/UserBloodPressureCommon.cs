/*
 * Links a UserBloodPressureCommonBase record to its related records. Each navigation has a
 * ForeignKey attribute that names an inherited id property through nameof. The audit, approval,
 * state and consent links follow the same pattern as LeadCommon, while User and MeasurementContext
 * tie the record to a user and a measurement context.
 */
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.MedicalTreatments.Interface;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using System.ComponentModel.DataAnnotations.Schema;

namespace FenlaLin.Domain.Entities.MedicalTests;

public class UserBloodPressureCommon: UserBloodPressureCommonBase, IMainSubCategoryBaseEntity
{

 	[ForeignKey(nameof(SubcategoryTypeId))]
	public SubCategoryCore SubcategoryType { get; set; }

 	[ForeignKey(nameof(SubcategoryId))]
	public SubCategoryCore SubCategory { get; set; }

 	/// <summary>
 	/// User, CreatedByUser and ModifiedByUser all target IUser, so each one needs its own
 	/// ForeignKey. The user a record belongs to and the user who created it can be different users.
 	/// </summary>
 	[ForeignKey(nameof(UserId))]
	public IUser User { get; set; }

 	[ForeignKey(nameof(MeasurementContextId))]
	public IMeasurementContext MeasurementContext { get; set; }

 	[ForeignKey(nameof(PrivacyPolicyId))]
	public IPrivacyPolicy PrivacyPolicy { get; set; }

 	[ForeignKey(nameof(ProposerConsentId))]
	public IConsent ProposerConsent { get; set; }

 	/// <summary>
 	/// Three consent links share IConsent and are told apart only by their key columns.
 	/// </summary>
 	[ForeignKey(nameof(TransactionConsentId))]
	public IConsent TransactionConsent { get; set; }

 	[ForeignKey(nameof(ObjectConsentId))]
	public IConsent ObjectConsent { get; set; }

 	[ForeignKey(nameof(ActionId))]
	public IAction Action { get; set; }

 	[ForeignKey(nameof(EventId))]
	public IEvent Event { get; set; }

 	[ForeignKey(nameof(ActivityId))]
	public IActivity Activity { get; set; }

 	[ForeignKey(nameof(ContractId))]
	public IContract Contract { get; set; }

 	[ForeignKey(nameof(CurrentStatusId))]
	public IStatus CurrentStatus { get; set; }

 	[ForeignKey(nameof(CurrentCommStatusId))]
	public ICommStatus CurrentCommStatus { get; set; }

 	/// <summary>
 	/// Approval is tracked through two links, one to an employee and one to an employer, each with
 	/// its own key.
 	/// </summary>
 	[ForeignKey(nameof(ApprovedByEmployeeId))]
	public IEmployee ApprovedByEmployee { get; set; }

 	[ForeignKey(nameof(ApprovedByEmployerId))]
	public IEmployer ApprovedByEmployer { get; set; }

 	[ForeignKey(nameof(CreatedByUserId))]
	public IUser CreatedByUser { get; set; }

 	[ForeignKey(nameof(ModifiedByUserId))]
	public IUser ModifiedByUser { get; set; }

 	[ForeignKey(nameof(CreatedByEmployeeId))]
	public IEmployee CreatedByEmployee { get; set; }

 	[ForeignKey(nameof(CreatedByEmployerId))]
	public IEmployer CreatedByEmployer { get; set; }

 	[ForeignKey(nameof(ModifiedByEmployeeId))]
	public IEmployee ModifiedByEmployee { get; set; }

 	[ForeignKey(nameof(ModifiedByEmployerId))]
	public IEmployer ModifiedByEmployer { get; set; }
}
