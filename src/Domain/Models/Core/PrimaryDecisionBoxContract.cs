/*
 * Classifies a record as account, goods, service or product with nullable flags. Nothing in this
 * type stops several flags from being true at once.
 */
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Models.Core;

public class PrimaryDecisionBoxContract : ContractBase, IPrimaryDecisionBox
{
    public Guid Id { get; set; }
    public int EntityKey { get; set; }
    public bool? IsAccount { get; set; } = null;
    public bool? IsGoods { get; set; } = null;
    public bool? IsService { get; set; } = null;
    public bool? IsProduct { get; set; } = null;
}
