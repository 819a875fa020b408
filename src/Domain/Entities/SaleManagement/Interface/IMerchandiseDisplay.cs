/*
 * Declares the minimal members of a merchandise display: a subcategory type and a privacy policy
 * link, on top of the category and employee contracts.
 */
using System;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.SaleManagement.Interface
{
    public interface IMerchandiseDisplay : IMainSubCategoryBaseEntityBase, IEmployeeBase
    {
        long? SubcategoryTypeId { get; set; }
        Guid? PrivacyPolicyId { get; set; }
    }
}
