/*
 * Correlated MassTransit job message that combines object, transaction, proposer and navigation
 * affiliations with a current state number and an AddJob flag.
 */
using MassTransit;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Component.Models.StateMachine;

public interface IInitializeJob :
    CorrelatedBy<Guid>,
    IObjectAffiliation,
    ITransactionAffiliation,
    IProposerAffiliation,
    INavigationAccessPath
{
    public int CurrentState { get; set; }
    public bool AddJob { get; set; }
}
