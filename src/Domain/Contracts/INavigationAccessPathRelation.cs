/*
 * Joins the navigation access path with the object, transaction and proposer affiliations, and
 * adds one optional consent for each of those three parties.
 */
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Contracts;
public interface INavigationAccessPathRelation : 
    INavigationAccessPath,
    IObjectAffiliation,
    ITransactionAffiliation,
    IProposerAffiliation
{
    /// <summary>
    /// The full qualification makes IConsent resolve to the CategoryManagement interface.
    /// </summary>
    FenlaLin.Domain.Entities.CategoryManagement.Interface.IConsent? ObjectConsent { get; set; }
    FenlaLin.Domain.Entities.CategoryManagement.Interface.IConsent? TransactionConsent { get; set; }
    FenlaLin.Domain.Entities.CategoryManagement.Interface.IConsent? ProposerConsent { get; set; }
}
