/*
 * Defines the properties of a job vacancy. It has department, designation, contact and privacy
 * policy links, a three-state open flag, an optional start and end time, and icon and infographic
 * fields, over the shared entity, user and employee bases.
 */
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Entities.EmployeeManagement.Interface;
 public interface IJobVacancy: IMainSubCategoryBaseEntityBase, IUserBase, IEmployeeBase
 {
    long? SubcategoryTypeId { get; set; }

	Guid? DepartmentId { get; set; }

	Guid? DesignationId { get; set; }

	Guid? ContactId { get; set; }

	Boolean? IsJobVacancyOpen { get; set; }

	DateTimeOffset? StartDateTime { get; set; }

	DateTimeOffset? EndDateTime { get; set; }

	String? Icon { get; set; }

	InfographicType Infographic { get; set; }

	Guid? PrivacyPolicyId { get; set; }

 }
