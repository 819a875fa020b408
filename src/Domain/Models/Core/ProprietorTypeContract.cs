/*
 * A contract with an Id, an EntityKey and four nullable flags marking a proprietor as system,
 * trader, sponsor or public body.
 */
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Models.Core;

public class ProprietorTypeContract : ContractBase, IProprietorType
{
    public Guid Id { get; set; }
    public int EntityKey { get; set; }
    public bool? IsSystem { get; set; }
    public bool? IsTrader { get; set; }
    public bool? IsSponsor { get; set; }
    public bool? IsPublicBody { get; set; }
}
