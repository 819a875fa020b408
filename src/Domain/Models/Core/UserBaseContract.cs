/*
 * A contract with an Id, an EntityKey and optional ids of the users who created and last modified
 * the record.
 */
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Models.Core;

public class UserBaseContract : ContractBase, IUserBase
{
    public Guid Id { get; set; }
    public int EntityKey { get; set; }
    public Guid? CreatedByUserId { get; set; }
    public Guid? ModifiedByUserId { get; set; }
}
