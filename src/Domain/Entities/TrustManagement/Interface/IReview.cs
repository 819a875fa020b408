/*
 * Declares the minimal contract for a Guid-keyed review, adding only a subcategory type and an
 * optional privacy policy reference to the base interfaces.
 */
using System;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Entities.TrustManagement.Interface;

public interface IReview : IMainSubCategoryBaseEntityBase, IMainBaseEntity<Guid>, INavigationAccessPath, IObjectAffiliation, ITransactionAffiliation, IProposerAffiliation
{
    long? SubcategoryTypeId { get; set; }
    Guid? PrivacyPolicyId { get; set; }
}
