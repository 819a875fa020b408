/*
 * Declares the contract for a Guid-keyed form data entry that extends IScaleProfile and links
 * optionally to a model, a form field and that field's consent, with required, acquired and
 * ordering flags.
 */
using System;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.UiManagement.Interface;

public interface IFormData : IScaleProfile, IMainSubCategoryBaseEntityBase, IMainBaseEntity<Guid>, INavigationAccessPath, IObjectAffiliation, ITransactionAffiliation, IProposerAffiliation, IUserBase
{
    long? SubcategoryTypeId { get; set; }
    /// <summary>
    /// The model, field and consent links are nullable Guids, so a data entry may exist without any
    /// of them set.
    /// </summary>
    Guid? ModelId { get; set; }
    Guid? FormFieldConsentId { get; set; }
    Guid? FormFieldId { get; set; }
    bool? IsAcquiredData { get; set; }
    bool? IsRequiredData { get; set; }
    /// <summary>
    /// IsPredecessor and IsSuccessor are independent nullable bools; nothing here prevents both
    /// being true.
    /// </summary>
    bool? IsPredecessor { get; set; }
    bool? IsSuccessor { get; set; }
    string? Icon { get; set; }
    InfographicType Infographic { get; set; }
    string? FormDataUi { get; set; }
    Guid? PrivacyPolicyId { get; set; }
}
