/*
 * Defines the properties of a work force entry. It is linked to a skill bridge and carries a skill
 * sequence, a field-force flag, a trust rating, years of experience and display fields.
 */
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Entities.EmployeeManagement.Interface;
 public interface IWorkForce: IMainSubCategoryBaseEntityBase, IEmployeeBase
 {
    long? SubcategoryTypeId { get; set; }

	Guid? SkillBridgeId { get; set; }

	Int32 SkillSequence { get; set; }

	Boolean? IsFieldForce { get; set; }

	String? Icon { get; set; }

	InfographicType Infographic { get; set; }

	/// <summary>
	/// These are plain Int32 values with no range limits set in this contract.
	/// </summary>
	Int32 TrustRating { get; set; }

	Int32 YearsOfExperience { get; set; }

	Guid? PrivacyPolicyId { get; set; }

 }
