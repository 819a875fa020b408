using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.PriceManagement.Interface;
/// <summary>
/// Per-bed pricing record. It holds no amount itself; the figure comes through PriceId to a price
/// record. VolumetricShape uses a Microsoft.Spatial geometry collection, so the bed's dimensions
/// are carried as geometry rather than numeric width, length and height fields. Unlike IPrice, it
/// has no tracker, key or time base.
/// </summary>
public interface IPriceByBed : IMainSubCategoryBaseEntityBase, IScaleProfile, IPrimaryDecisionBox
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
    /// Foreign key linking to the associated currency.
    /// </summary>
    Guid? CurrencyId { get; set; }
    /// <summary>
    /// Geometrical shape of the volumetric space (width, length, height), of a bed.
    /// </summary>
    Microsoft.Spatial.GeometryCollection? VolumetricShape { get; set; }
    /// <summary>
    /// Foreign key linking to the price of a bed.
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
    /// Foreign key linking to the associated privacy policy.
    /// </summary>
    public Guid? PrivacyPolicyId { get; set; }
}
