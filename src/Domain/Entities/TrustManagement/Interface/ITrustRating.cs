/*
 * Declares the contract for a Guid-keyed trust rating linked optionally to a service provider and
 * its consent, carrying a decimal average and display settings.
 */
using System;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Entities.TrustManagement.Interface;

public interface ITrustRating : IMainSubCategoryBaseEntityBase, IMainBaseEntity<Guid>, INavigationAccessPath, IObjectAffiliation, ITransactionAffiliation, IProposerAffiliation
{
    long? SubcategoryTypeId { get; set; }
    string? Icon { get; set; }
    InfographicType Infographic { get; set; }
    Guid? ServiceProviderConsentId { get; set; }
    Guid? ServiceProviderId { get; set; }
    /// <summary>
    /// Non-nullable decimal, so an unset rating reads as 0; no range is enforced here.
    /// </summary>
    decimal AverageRatingPercentage { get; set; }
    Guid? PrivacyPolicyId { get; set; }
}
