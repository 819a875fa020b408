/*
 * Defines the properties a medicine entity adds to the shared category and user contracts, mostly
 * optional identifiers plus display settings.
 */
namespace FenlaLin.Domain.Entities.MedicationManagement.Interface;

using System;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;

/// <summary>
/// Medicine 엔티티의 확장 인터페이스입니다.
/// </summary>
public interface IMedicine : IMainSubCategoryBaseEntityBase, IUserBase {
    Guid? MedicineConsentId { get; set; }
    long? SubcategoryTypeId { get; set; }
    Guid? GoodId { get; set; }
    string Icon { get; set; }
    InfographicType Infographic { get; set; }
    /// <summary>
    /// Nullable, so unset stays distinct from false.
    /// </summary>
    bool? IsRawMaterial { get; set; }
    Guid? PrivacyPolicyId { get; set; }
}
