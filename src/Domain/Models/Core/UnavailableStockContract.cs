/*
 * Unavailable stock split by cause: missing, damaged, expired and recalled quantities, each
 * optional.
 */
using FenlaLin.Domain.Contracts;

namespace FenlaLin.Domain.Models.Core;

public class UnavailableStockContract : ContractBase, IUnavailableStock
{
    public int? MissingQty { get; set; }
    public int? DamagedQty { get; set; }
    public int? ExpiredQty { get; set; }
    public int? RecalledQty { get; set; }
}
