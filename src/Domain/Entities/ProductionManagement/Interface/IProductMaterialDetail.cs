/*
 * Declares a Guid-keyed product material detail. It joins the tracker, duration and time
 * contracts. It links optional good, material and choice label records and holds a description
 * with a lingo key.
 */
using NetTopologySuite.Geometries;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Interfaces;

using FenlaLin.Domain.Enums;



namespace FenlaLin.Domain.Entities.ProductionManagement.Interface;

public interface IProductMaterialDetail : IMainSubCategoryBaseEntityBase<Guid>, IBaseTracker, ITimeDuration, ITime
{
    long? SubcategoryTypeId { get; set; }
    Guid? GoodId { get; set; }
    Guid? MaterialLinkingId { get; set; }
    Guid? ChoiceLabelId { get; set; }
    string? Description { get; set; }
    int? DescriptionLingoKey { get; set; }
    /// <summary>
    /// PriceSubtotal is a non-nullable stored decimal that nothing here calculates.
    /// </summary>
    decimal PriceSubtotal { get; set; }

    string? Icon { get; set; }
    InfographicType Infographic { get; set; }
    Guid? PrivacyPolicyId { get; set; }
}
