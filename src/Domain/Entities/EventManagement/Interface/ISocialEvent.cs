/*
 * Defines the properties of a social event: the shared entity, time, user and employee bases, plus
 * a subcategory type, icon, infographic and privacy policy link.
 */
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Entities.EventManagement.Interface;
 public interface ISocialEvent: IMainSubCategoryBaseEntityBase, ITime, IUserBase, IEmployeeBase
 {
    long? SubcategoryTypeId { get; set; }

	String? Icon { get; set; }

	InfographicType Infographic { get; set; }

	Guid? PrivacyPolicyId { get; set; }

 }
