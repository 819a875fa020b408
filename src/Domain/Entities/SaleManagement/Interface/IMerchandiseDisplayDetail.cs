/*
 * Declares the members of one display entry: the merchandise it refers to, an integer unit
 * quantity, and subcategory and privacy links.
 */
using System;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.SaleManagement.Interface
{
    public interface IMerchandiseDisplayDetail : IMainSubCategoryBaseEntityBase, IEmployeeBase
    {
        long? SubcategoryTypeId { get; set; }
        Guid? MerchandiseId { get; set; }
        /// <summary>
        /// A plain int, so it is always set and may hold zero or negative values unless an
        /// implementation checks it.
        /// </summary>
        int UnitQuantity { get; set; }
        Guid? PrivacyPolicyId { get; set; }
    }
}
