/*
 * Independent nullable flags, one per supply chain role, which an entity can set in any
 * combination.
 */
namespace FenlaLin.Domain.Interfaces
{
    public interface ISupplyChainBaseEntity
    {
        bool? IsSystemSupply { get; set; }
        bool? IsProducer { get; set; }
        bool? IsDistributor { get; set; }
        bool? IsRetailer { get; set; }
        bool? IsCustomer { get; set; }
    }
}
