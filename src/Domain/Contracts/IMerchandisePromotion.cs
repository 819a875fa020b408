/*
 * A promotion on a merchandise item, scoped like its prices: a name, an external reference, promo
 * and price type keys, a currency, a quantity band, and a percent or amount discount.
 */
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Contracts;
public interface IMerchandisePromotion
    : IBranchScoped,
      ICompanyScoped,
      IBusinessScoped,
      ITime
{
    Guid    MerchandiseId       { get; set; }
    string  Name                { get; set; }
    string  ExternalRef         { get; set; }
    long? PromoTypeKey { get; set; }
    long? PriceTypeKey { get; set; }
    string  CurrencyIso3        { get; set; }
    int     MinQty              { get; set; }
    int?    MaxQty              { get; set; }
    decimal? DiscountPercent    { get; set; }
    decimal? DiscountAmount     { get; set; }
    /// <summary>
    /// Priority is a non-nullable int, so every promotion carries one.
    /// </summary>
    int     Priority            { get; set; }
}
