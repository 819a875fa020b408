/*
 * Declares a Guid-keyed product material entity. It links an optional good and subcategory type
 * and holds display icon, infographic and privacy policy link.
 */
using NetTopologySuite.Geometries;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Interfaces;

using FenlaLin.Domain.Enums;



namespace FenlaLin.Domain.Entities.ProductionManagement.Interface;

public interface IProductMaterial : IMainSubCategoryBaseEntityBase<Guid>
{
    Guid? GoodId { get; set; }
    long? SubcategoryTypeId { get; set; }
    string? Icon { get; set; }
    InfographicType Infographic { get; set; }
    Guid? PrivacyPolicyId { get; set; }
}
