/*
 * Defines the properties of an employment application. It holds optional Guid links to the
 * employer, department, designation, labour force, contact and privacy policy. It also holds an
 * acceptance flag, a start and end window and display fields, on top of the shared base
 * interfaces.
 */
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Entities.EmployeeManagement.Interface;
 public interface IEmploymentApplication: IMainSubCategoryBaseEntityBase, IUserBase, IEmployeeBase
 {
    long? SubcategoryTypeId { get; set; }

	Guid? EmployerId { get; set; }

	Guid? DepartmentId { get; set; }

	Guid? DesignationId { get; set; }

	Guid? LabourForceId { get; set; }

	Guid? ContactId { get; set; }

	/// <summary>
	/// This flag has three states (null, true and false), so a plain boolean test has to handle
	/// null first.
	/// </summary>
	Boolean? IsApplicationAccepted { get; set; }

	DateTimeOffset? StartDateTime { get; set; }

	DateTimeOffset? EndDateTime { get; set; }

	String? Icon { get; set; }

	InfographicType Infographic { get; set; }

	Guid? PrivacyPolicyId { get; set; }

 }
