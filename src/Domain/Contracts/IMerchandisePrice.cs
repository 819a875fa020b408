/*
 * One price for a merchandise item, scoped to branch, company and business with ITime: price type,
 * ISO currency code, quantity band, price and tax-included flag.
 */
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Contracts;
public interface IMerchandisePrice
    : IBranchScoped,
      ICompanyScoped,
      IBusinessScoped,
      ITime
{
    Guid   MerchandiseId { get; set; }
    long? PriceTypeKey    { get; set; }
    string CurrencyIso3   { get; set; }
    int    MinQty         { get; set; }
    int?   MaxQty         { get; set; }
    decimal Price         { get; set; }
    bool?   IsTaxIncluded { get; set; }
}
