/*
 * Transfer shape of the same record. It has all the columns from UserBloodPressureCommonBase, and
 * each navigation of UserBloodPressureCommon is replaced by a short DTO under the same name.
 * Without ForeignKey attributes or the IMainSubCategoryBaseEntity marker, it only carries data.
 */
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.MedicalTreatments;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.UserManagement;

namespace FenlaLin.Domain.Entities.MedicalTests;

public class UserBloodPressureCommonDto: UserBloodPressureCommonBase
{
	public SubCategoryCoreShortDto SubcategoryType { get; set; }
	public SubCategoryCoreShortDto SubCategory { get; set; }
	/// <summary>
	/// UserCommonShortDto appears three times: User for the linked user, and CreatedByUser and
	/// ModifiedByUser for the audit fields.
	/// </summary>
	public UserCommonShortDto User { get; set; }
	public MeasurementContextCommonShortDto MeasurementContext { get; set; }
	public PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; }
	/// <summary>
	/// The three consent properties share ConsentCommonShortDto, so their names say which consent
	/// each one holds.
	/// </summary>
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
	public UserCommonShortDto CreatedByUser { get; set; }
	public UserCommonShortDto ModifiedByUser { get; set; }
	public EmployeeCommonShortDto CreatedByEmployee { get; set; }
	public EmployerCommonShortDto CreatedByEmployer { get; set; }
	public EmployeeCommonShortDto ModifiedByEmployee { get; set; }
	public EmployerCommonShortDto ModifiedByEmployer { get; set; }
}
