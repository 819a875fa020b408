/*
 * A contract with an Id, an EntityKey and nullable flags marking a supply-chain party as system
 * supply, producer, distributor, retailer or customer.
 */
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Models.Core;

public class SupplyChainBaseEntityContract : ContractBase, ISupplyChainBaseEntity
{
    public Guid Id { get; set; }
    public int EntityKey { get; set; }
    public bool? IsSystemSupply { get; set; }
    public bool? IsProducer { get; set; }
    public bool? IsDistributor { get; set; }
    public bool? IsRetailer { get; set; }
    public bool? IsCustomer { get; set; }
}
