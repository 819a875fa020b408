using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.PriceManagement.Interface;
/// <summary>
/// Contract for an offer scoped by catalogue, merchandise, batch and price links. Its geographic
/// reach is described by PostgreSQL geometric types through Npgsql: a polygon, a centre point and a
/// line segment. GeoLocalRadius is a separate decimal whose kilometre unit rests only on its
/// comment; nothing ties it to the point or polygon. AdministrativeData is a raw JSON string that
/// this contract does not parse or validate.
/// </summary>
public interface IOffer : IMainSubCategoryBaseEntityBase, IBaseTracker, IKey, ITime, IPrimaryDecisionBox
{
    /// <summary>
    /// Custom sub-type identifier for specific categorization.
    /// </summary>
    long? SubcategoryTypeId { get; set; }
    /// <summary>
    /// Foreign key linking to the associated product catalog (e.g., Product, Supplier, Customer).
    /// </summary>
    Guid? CatalogueId { get; set; }
    /// <summary>
    /// Foreign key linking to the associated merchandise.
    /// </summary>
    Guid? MerchandiseId { get; set; }
    /// <summary>
    /// Foreign key linking to the associated batch number.
    /// </summary>
    Guid? BatchNumberId { get; set; }
    /// <summary>
    /// Foreign key linking to the associated currency.
    /// </summary>
    Guid? CurrencyId { get; set; }
    /// <summary>
    /// Foreign key linking to the associated price.
    /// </summary>
    Guid? PriceId { get; set; }
    /// <summary>
    /// URL or path to the icon representing the entity.
    /// </summary>
    string? Icon { get; set; }
    /// <summary>
    /// Type of infographic to be displayed.
    /// </summary>
    InfographicType Infographic { get; set; }
    /// <summary>
    /// Polygon representing the 2D plan area for the entity.
    /// </summary>
    NpgsqlTypes.NpgsqlPolygon? ArialPlan2D { get; set; }
    /// <summary>
    /// Radius for geo-local operations in kilometers.
    /// </summary>
    decimal? GeoLocalRadius { get; set; }
    /// <summary>
    /// Coordinates of the center point for geo-local operations.
    /// </summary>
    NpgsqlTypes.NpgsqlPoint? CenterPoint { get; set; }
    /// <summary>
    /// Line segment representing the maximum distance.
    /// </summary>
    NpgsqlTypes.NpgsqlLSeg? MaxDistance { get; set; }
    /// <summary>
    /// JSON data to encapsulate administrative metadata such as owner, visibility lists, terms and conditions, new sale promotion, usage constraints, user consents.
    /// </summary>
    string? AdministrativeData { get; set; }

    /// <summary>
    /// Foreign key linking to the associated privacy policy.
    /// </summary>
    public Guid? PrivacyPolicyId { get; set; }
}
