/*
 * Defines the properties a patient entity adds to the category base contract; unlike the other
 * interfaces here, it does not also extend IUserBase.
 */
namespace FenlaLin.Domain.Entities.PatientManagement.Interface;

using System;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;

/// <summary>
/// Patient 엔티티의 확장 인터페이스입니다.
/// </summary>
public interface IPatient : IMainSubCategoryBaseEntityBase {
    Guid? PatientConsentId { get; set; }
    long? SubcategoryTypeId { get; set; }
    string Icon { get; set; }
    InfographicType Infographic { get; set; }
    Guid? PrivacyPolicyId { get; set; }
}
