/*
 * Declares the property contract for a return receipt. It extends
 * IMainSubCategoryBaseEntityBase<Guid> and IScheduleDimension with a reference string and a fiscal
 * year, plus optional Guid links to an invoice, an article condition and a privacy policy. It also
 * holds the received and returned sales-order counts and the display fields Icon and Infographic.
 */
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using System;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.SaleManagement.Interface
{
    public partial interface IReturnReceive
        : IMainSubCategoryBaseEntityBase<Guid>, IScheduleDimension
    {
        public long? SubcategoryTypeId { get; set; }

        /// <summary>
        /// 编号
        /// </summary>        
        public string? ExternalReference { get; set; }

        /// <summary>
        /// 财年
        /// </summary>        
        public int FiscalYear { get; set; }

        /// <summary>
        /// InvoiceId is nullable, so a receipt can exist without an invoice link.
        /// </summary>
        public Guid? InvoiceId { get; set; }

        public Guid? TangibleArticleConditionId { get; set; }

        /// <summary>
        /// 销售订单收到数量
        /// </summary>
        public int SOReceivedQuantity { get; set; }

        /// <summary>
        /// 销售订单回报数量
        /// </summary>        
        public int SOReturnQuantity { get; set; }

        public string? Icon { get; set; }

        public InfographicType Infographic { get; set; }

        public Guid? PrivacyPolicyId { get; set; }

    }
}
