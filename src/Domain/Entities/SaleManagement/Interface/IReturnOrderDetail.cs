/*
 * Declares the property contract for one line of a sales return. It combines IMainBaseEntity<Guid>
 * and IScaleProfile with optional Guid links to a currency, an invoice detail, a merchandise item
 * and its parent, and a privacy policy. It also carries the line's price, discount, surcharge,
 * tax, quantity and refund figures. These declarations hold no logic, so implementers keep the
 * figures consistent with one another.
 */
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using System;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.SaleManagement.Interface
{
    public partial interface IReturnOrderDetail
        : IMainBaseEntity<Guid>,
        IScaleProfile
    {
        public long? SubcategoryTypeId { get; set; }

        public Guid? CurrencyId { get; set; }

        public Guid? InvoiceDetailId { get; set; }

        public Guid? ParentMerchandiseId { get; set; }

        public Guid? MerchandiseId { get; set; }

        public decimal? QTYRatio { get; set; }

        public decimal Price { get; set; }

        public decimal DiscountAmount { get; set; }

        public decimal DiscountSubtotal { get; set; }

        public decimal SurchargeAmount { get; set; }

        public decimal SurchargeAmountSubtotal { get; set; }

        public decimal? TaxPercentage { get; set; }

        public decimal? TaxAmount { get; set; }

        /// <summary>
        /// OrderQuantity and ReturnedQuantity are both non-nullable ints, and no bound between them
        /// is declared here. Any limit on how the returned count relates to the ordered count is
        /// left to implementing types.
        /// </summary>
        public int OrderQuantity { get; set; }

        public int ReturnedQuantity { get; set; }

        public decimal PriceSubtotal { get; set; }

        public decimal RefundAmount { get; set; }

        public string? Icon { get; set; }

        public InfographicType Infographic { get; set; }

        public Guid? PrivacyPolicyId { get; set; }

    }
}
