/*
 * Regional model form of the account, goods, service and product flags. Each starts null and is
 * set independently of the others.
 */
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Models.ModelCollection;
public class PrimaryDecisionBoxModel : RegionalModelBase, IPrimaryDecisionBox
{
    public bool? IsAccount { get; set; } = null;
    public bool? IsGoods { get; set; } = null;
    public bool? IsService { get; set; } = null;
    public bool? IsProduct { get; set; } = null;
}
