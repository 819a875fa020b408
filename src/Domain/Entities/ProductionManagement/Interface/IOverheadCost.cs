/*
 * Declares a Guid-keyed overhead cost entity. It holds a non-nullable merchandise cost, display
 * icon and infographic, and optional subcategory type and privacy policy links.
 */
using NetTopologySuite.Geometries;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Interfaces;

using FenlaLin.Domain.Enums;



namespace FenlaLin.Domain.Entities.ProductionManagement.Interface;

public interface IOverheadCost : IMainSubCategoryBaseEntityBase<Guid>
{
    long? SubcategoryTypeId { get; set; }
    decimal MerchandiseCost { get; set; }
    string? Icon { get; set; }
    InfographicType Infographic { get; set; }
    Guid? PrivacyPolicyId { get; set; }
}
