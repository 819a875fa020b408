/*
 * Defines the properties of an employment invitation. EmploymentApplicationId lets it point back
 * to an application. It also carries employer, department, designation, contact and privacy policy
 * links, an employer title with an optional integer key, invitation email text, a vacancy-open
 * flag, an acceptance flag and a start and end window.
 */
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Entities.EmployeeManagement.Interface;
 public interface IEmploymentInvitation: IMainSubCategoryBaseEntityBase, IEmployeeBase
 {
    long? SubcategoryTypeId { get; set; }

	Guid? EmployerId { get; set; }

	Guid? DepartmentId { get; set; }

	Guid? DesignationId { get; set; }

	Guid? EmploymentApplicationId { get; set; }

	/// <summary>
	/// This is a non-nullable string, unlike Icon, so under nullable reference types an implementer
	/// should always hold a value here.
	/// </summary>
	String EmployerTitle { get; set; }

	Int32? EmployerTitleKey { get; set; }

	Guid? ContactId { get; set; }

	Boolean? IsJobVacancyOpen { get; set; }

	String EmailInvitation { get; set; }

	Boolean? IsEmploymentAccepted { get; set; }

	DateTimeOffset? StartDateTime { get; set; }

	DateTimeOffset? EndDateTime { get; set; }

	String? Icon { get; set; }

	InfographicType Infographic { get; set; }

	Guid? PrivacyPolicyId { get; set; }

 }
