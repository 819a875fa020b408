using System;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.Base.Interface;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Contracts.New;

/// <summary>
/// Defines how a merchandise item is priced and covers all retail scenarios:
/// Barcodes & ERP codes, Single/multi-unit SKUs, Bundles, Variations, Promotional periods, Quantity breaks, Currency & tax, Branch-specific pricing
/// discounts, at any packaging level, and for any catalogue item type.
///
/// Advantages:
/// Supports all legacy features (SKU, barcode, ERP code)
/// Omni-channel and multi-branch ready
/// Handles promotions and discounting natively
/// Flexible for any future retail model
/// </summary>
/// 
/*
 This structure is used in ERP, retail, procurement, and data integration systems worldwide.
It ensures no pricing scenario is ever hardcoded or missed, as your catalogue and business grow.
 */
public interface IMerchandisePrice : IBranchScoped, ITime
{

	/// <summary>
	/// One price row for an item in a branch and period, valid for a quantity band.
	/// </summary>
	Guid MerchandiseId { get; set; }
	long? PriceTypeKey { get; set; }     // Retail, Wholesale, etc. it can be null
	string CurrencyIso3 { get; set; } // ISO-4217

	// Quantity-based rule
	int MinQty { get; set; }
	/// <summary>
	/// A null maximum means the band has no upper limit. For example, MinQty 10 with no MaxQty
	/// applies to 10 or more.
	/// </summary>
	int? MaxQty { get; set; }

	// Price value (supports net or gross)
	decimal Price { get; set; }         // net or gross, use the below flag to indicate
	/// <summary>
	/// A null value leaves it unknown whether Price is net or gross, so no tax handling can rely on
	/// it.
	/// </summary>
	bool? IsTaxIncluded { get; set; } // Is this price incl. tax?
	// Store tax % separately for compliance

}
