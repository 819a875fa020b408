/*
 * Declares the contract for a Guid-keyed form that adds IPrimaryDecisionBox to the usual base
 * interfaces, with offer, hire and wizard flags, component and display settings, and a serialized
 * UI string.
 */
using System;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.UiManagement.Interface;

public interface IForm : IMainSubCategoryBaseEntityBase, IMainBaseEntity<Guid>, INavigationAccessPath, IObjectAffiliation, ITransactionAffiliation, IProposerAffiliation, IPrimaryDecisionBox, IUserBase
{
    long? SubcategoryTypeId { get; set; }
    bool? IsOffer { get; set; }
    bool? IsHire { get; set; }
    bool? IsWizard { get; set; }
    /// <summary>
    /// UiComponent and DataDisplay are non-nullable members, so every implementer must always
    /// supply values for both.
    /// </summary>
    UiComponent UiComponent { get; set; }
    DataDisplay DataDisplay { get; set; }
    string? Icon { get; set; }
    InfographicType Infographic { get; set; }
    /// <summary>
    /// Free-form string holding the form UI; its format is not constrained by this contract.
    /// </summary>
    string? FormUi { get; set; }
    Guid? PrivacyPolicyId { get; set; }
}
