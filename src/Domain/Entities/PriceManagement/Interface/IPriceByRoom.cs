using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.PriceManagement.Interface;
/// <summary>
/// Per-room pricing record for hotel rooms. It mirrors the per-bed record, with a Microsoft.Spatial
/// geometry collection for room volume and the amount reached through PriceId. It has no tracker,
/// key or time base, so any validity period must come from the linked price.
/// </summary>
public interface IPriceByRoom : IMainSubCategoryBaseEntityBase, IScaleProfile, IPrimaryDecisionBox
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
    /// Geometrical shape of the volumetric space (width, length, height - volumeetric), of the room, in hotel.
    /// </summary>
    Microsoft.Spatial.GeometryCollection? VolumetricShape { get; set; }
    /// <summary>
    /// Foreign key linking to the price of hotel room.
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
