/*
 * Owning account with an optional previous account and a nullable ownership-transfer flag.
 */
using System;

namespace FenlaLin.Domain.Contracts;

public interface ICurrentOwner
{
    public Guid? FromAccountId { get; set; }
    public Guid AccountId { get; set; }
    public bool? IsOwnershipTransfer { get; set; }
}
