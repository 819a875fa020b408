/*
 * Records which account owns an item now and, when ownership moves, which account it came from.
 */
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Models.Core;

public class CurrentOwnerContract : ContractBase, ICurrentOwner
{
    public Guid? FromAccountId { get; set; }
    public Guid AccountId { get; set; }
    public bool? IsOwnershipTransfer { get; set; } = null!;
}
