/*
 * Defines the properties of a work force requirement. It adds the time, duration and schedule base
 * interfaces, optional minimum and maximum hour differences, and field-force and emergency flags.
 */
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Entities.EmployeeManagement.Interface;
 public interface IWorkForceRequirement: IMainSubCategoryBaseEntityBase, ITimeDuration, ITime, IScheduleDimension, IEmployeeBase
 {
    long? SubcategoryTypeId { get; set; }

	/// <summary>
	/// These are two separate nullable TimeSpans, and nothing here requires the minimum to be at or
	/// below the maximum.
	/// </summary>
	TimeSpan? MinHourDifference { get; set; }

	TimeSpan? MaxHourDifference { get; set; }

	Boolean? IsFieldForce { get; set; }

	Boolean? IsEmergency { get; set; }

	String? Icon { get; set; }

	InfographicType Infographic { get; set; }

	Guid? PrivacyPolicyId { get; set; }

 }
