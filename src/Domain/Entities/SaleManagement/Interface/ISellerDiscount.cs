/*
 * Declares the property contract for a seller discount on top of
 * IMainSubCategoryBaseEntityBase<Guid>. It holds a required MaxDiscount, a nullable override flag,
 * a subcategory type and a privacy policy link.
 */
using Microsoft.AspNetCore.Http;
using System;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.SaleManagement.Interface
{
    public partial interface ISellerDiscount
        : IMainSubCategoryBaseEntityBase<Guid>
    {
        public long? SubcategoryTypeId { get; set; }

        public decimal MaxDiscount { get; set; }

        public bool? IsOverride { get; set; }

        public Guid? PrivacyPolicyId { get; set; }

    }
}
