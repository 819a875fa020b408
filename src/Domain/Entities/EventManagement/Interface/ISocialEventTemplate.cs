/*
 * Defines the properties of a social event template. Its base interfaces and members match
 * ISocialEvent exactly.
 */
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Entities.EventManagement.Interface;
 public interface ISocialEventTemplate: IMainSubCategoryBaseEntityBase, ITime, IUserBase, IEmployeeBase
 {
    long? SubcategoryTypeId { get; set; }

	String? Icon { get; set; }

	InfographicType Infographic { get; set; }

	Guid? PrivacyPolicyId { get; set; }

 }
