using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Contracts;

/// <summary>
/// An entity reached through a transaction: it carries the transaction's id, consent id and key.
/// </summary>
public interface INavigationAccessPath : ITransactionAffiliation
{
}
