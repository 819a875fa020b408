using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Models.ModelCollection;

/// <summary>
/// Supply-chain role flags. The null! initializers just assign null to these nullable bools.
/// </summary>
public class SupplyChainBaseEntityModel : RegionalModelBase, ISupplyChainBaseEntity
{
    /// <summary>
    /// Gets or sets a value indicating whether this instance is system.
    /// </summary>
    /// <value>
    ///   <c>true</c> if this instance is system; otherwise, <c>false</c>.
    /// </value>
    public bool? IsSystemSupply { get; set; } = null!;

    /// <summary>
    /// Gets or sets a value indicating whether  this instance is producer.
    /// </summary>
    /// <value>
    ///   <c>true</c> if this instance is producer; otherwise, <c>false</c>.
    /// </value>
    public bool? IsProducer { get; set; } = null!;

    /// <summary>
    /// Gets or sets a value indicating whether  this instance is distributor.
    /// </summary>
    /// <value>
    ///   <c>true</c> if this instance is distributor; otherwise, <c>false</c>.
    /// </value>
    public bool? IsDistributor { get; set; } = null!;

    /// <summary>
    /// Gets or sets a value indicating whether  this instance is retailer.
    /// </summary>
    /// <value>
    ///   <c>true</c> if this instance is retailer; otherwise, <c>false</c>.
    /// </value>
    public bool? IsRetailer { get; set; } = null!;

    /// <summary>
    /// Gets or sets a value indicating whether this instance is customer.
    /// </summary>
    /// <value>
    ///   <c>true</c> if this instance is customer; otherwise, <c>false</c>.
    /// </value>
    public bool? IsCustomer { get; set; } = null!;
}
