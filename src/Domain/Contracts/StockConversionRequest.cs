namespace FenlaLin.Domain.Contracts;

/// <summary>
/// Represents a request for converting the stock of one catalogue to another.
/// </summary>
/// <param name="FromCatalogueId">The unique identifier of the catalogue from which the stock is being converted.</param>
/// <param name="ToCatalogueId">The unique identifier of the catalogue to which the stock is being converted.</param>
/// <param name="FromQuantity">The quantity of stock being converted from the source catalogue.</param>
/// <param name="EffectiveAt">The date and time when the conversion becomes effective.</param>
public record StockConversionRequest(Guid FromCatalogueId, Guid ToCatalogueId, decimal FromQuantity, DateTimeOffset EffectiveAt);
