/*
 * Optional counts of missing, damaged, expired and recalled stock.
 */
namespace FenlaLin.Domain.Contracts;
public interface IUnavailableStock
{
    int? MissingQty { get; set; }
    int? DamagedQty { get; set; }
    int? ExpiredQty { get; set; }
    int? RecalledQty { get; set; }
}
