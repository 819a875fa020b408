/*
 * Defines what a health comparison entity adds to the scale profile, category and user contracts:
 * a required value, display settings and optional identifiers.
 */
namespace FenlaLin.Domain.Entities.PatientManagement.Interface;

using System;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;

/// <summary>
/// HealthComparisonData 엔티티의 확장 인터페이스입니다.
/// </summary>
public interface IHealthComparisonData : Interfaces.IScaleProfile, IMainSubCategoryBaseEntityBase, IUserBase {
    long? SubcategoryTypeId { get; set; }
    /// <summary>
    /// Never null; defaults to zero.
    /// </summary>
    decimal Value { get; set; }
    string Icon { get; set; }
    InfographicType Infographic { get; set; }
    Guid? PrivacyPolicyId { get; set; }
}
