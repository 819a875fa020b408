#nullable enable
using System;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.Base.Interface;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Contracts.New;

/// <summary>
/// A promotion for an item in a branch and period, valid for a quantity band.
/// </summary>
public interface IMerchandisePromotion : IBranchScoped, ITime
{

	Guid MerchandiseId { get; set; }     // FK to the ItemBase
	string Name { get; set; }           // Promo name
	string ExternalRef { get; set; }    // Promo code


	// Promotion metadata
	long? PromoTypeKey { get; set; }     // Coupon, Seasonal, etc.
	long? PriceTypeKey { get; set; }      // Retail, Wholesale, etc. it can be null
	string CurrencyIso3 { get; set; }


	// Quantity-based rule
	int MinQty { get; set; } int? MaxQty { get; set; }

	// Promo value: percentage or amount
	decimal? DiscountPercent { get; set; }     // e.g. 25.00 = 25%
	decimal? DiscountAmount { get; set; }      // if you’re store on invoice.

	/// <summary>
	/// Orders overlapping promotions on the same item.
	/// </summary>
	int Priority { get; set; }

}
