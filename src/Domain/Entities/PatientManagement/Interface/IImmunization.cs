/*
 * Defines the properties an immunization entity adds to the category and user contracts: optional
 * provider, body part and seller identifiers, invoice and outsourcing flags, a date and display
 * data.
 */
namespace FenlaLin.Domain.Entities.PatientManagement.Interface;

using System;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;

/// <summary>
/// Immunization 엔티티의 확장 인터페이스입니다.
/// </summary>
public interface IImmunization : IMainSubCategoryBaseEntityBase, IUserBase {
    long? SubcategoryTypeId { get; set; }
    Guid? ProviderConsentId { get; set; }
    Guid? ProviderId { get; set; }
    Guid? HumanBodyPartId { get; set; }
    Guid? SellerId { get; set; }
    bool? IsInvoice { get; set; }
    bool? IsPurchaseInvoice { get; set; }
    /// <summary>
    /// Nullable, so an entity can exist without a recorded date.
    /// </summary>
    DateTime? ImmunizationDate { get; set; }
    string ImagePath { get; set; }
    string Icon { get; set; }
    InfographicType Infographic { get; set; }
    bool? IsOutsourced { get; set; }
    Guid? PrivacyPolicyId { get; set; }
}
