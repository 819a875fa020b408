/*
 * Declares the members one invoice line must expose, linking it by nullable Guids to merchandise,
 * catalogue, wizard, choice label, service hour and shift. It carries per-line pricing: price,
 * discount, surcharge, tax and subtotal. Discount and surcharge values are always present
 * decimals, while the tax values may be null.
 */
using System;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.SaleManagement.Interface
{
    public interface IInvoiceDetail : IMainSubCategoryBaseEntityBase, IBaseTracker, IKey, ITimeDuration, ITime, IPrimaryDecisionBox, IUserBase, IEmployeeBase
    {
        long? SubcategoryTypeId { get; set; }
        Guid? CurrencyId { get; set; }
        Guid? MerchandisesId { get; set; }
        Guid? CatalogueId { get; set; }
        Guid? SubWizardConsentId { get; set; }
        Guid? SubWizardId { get; set; }
        Guid? ChoiceLabelId { get; set; }
        string MerchandiseBarcode { get; set; }
        /// <summary>
        /// UnitQuantity and OrderQuantity are both whole numbers held as separate properties;
        /// nothing here ties one to the other.
        /// </summary>
        int UnitQuantity { get; set; }
        Guid? ChildCatalogueId { get; set; }
        /// <summary>
        /// Nullable decimal, so a line may carry no ratio at all rather than a ratio of zero.
        /// </summary>
        decimal? QTYRatio { get; set; }
        Guid? ServiceHourId { get; set; }
        Guid? WorkingShhiftId { get; set; }
        decimal Price { get; set; }
        decimal DiscountAmount { get; set; }
        decimal DiscountSubtotal { get; set; }
        decimal SurchargeAmount { get; set; }
        decimal SurchargeAmountSubtotal { get; set; }
        /// <summary>
        /// Unlike the discount and surcharge values, both tax values are nullable, so a line can be
        /// left without any tax figures.
        /// </summary>
        decimal? TaxPercentage { get; set; }
        decimal? TaxAmount { get; set; }
        int OrderQuantity { get; set; }
        decimal PriceSubtotal { get; set; }
        string Icon { get; set; }
        InfographicType Infographic { get; set; }
        Guid? PrivacyPolicyId { get; set; }
    }
}
