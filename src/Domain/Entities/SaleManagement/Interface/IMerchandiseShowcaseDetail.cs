/*
 * Declares the members of one item placed inside a showcase. This covers its merchandise and
 * quantity, elevation level, parent object, area, and an optional polygon floor plan.
 */
using System;
using NpgsqlTypes;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.SaleManagement.Interface
{
    public interface IMerchandiseShowcaseDetail : IMainSubCategoryBaseEntityBase, IUserBase, IEmployeeBase
    {
        long? SubcategoryTypeId { get; set; }
        Guid? MerchandiseId { get; set; }
        int UnitQuantity { get; set; }
        Guid? ElevationLevelId { get; set; }
        /// <summary>
        /// A nullable Guid that lets an entry point at another object as its parent; a null value
        /// means no parent is recorded.
        /// </summary>
        Guid? ParentObjectId { get; set; }
        int NumberOfSubobject { get; set; }
        decimal? AreaSquareMeters { get; set; }
        string Icon { get; set; }
        InfographicType Infographic { get; set; }
        NpgsqlPolygon? SpacePlan2D { get; set; }
        string AdministrativeData { get; set; }
        Guid? PrivacyPolicyId { get; set; }
    }
}
