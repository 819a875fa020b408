/*
 * Declares the members of a showcase formation entry: a merchandise link and an integer unit
 * quantity, plus icon, infographic type and privacy links.
 */
using System;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.SaleManagement.Interface
{
    public interface IMerchandiseShowcaseFormation : IMainSubCategoryBaseEntityBase, IEmployeeBase
    {
        long? SubcategoryTypeId { get; set; }
        Guid? MerchandiseId { get; set; }
        int UnitQuantity { get; set; }
        string Icon { get; set; }
        InfographicType Infographic { get; set; }
        Guid? PrivacyPolicyId { get; set; }
    }
}
