using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.PriceManagement.Interface;
/// <summary>
/// Per-person or capacity pricing record. The amount lives in the price linked by PriceId. Capacity
/// is described by a Microsoft.Spatial geometry collection rather than a head count, so any person
/// count must be derived or stored elsewhere. CatalogueId and MerchandiseId follow the passenger
/// record's meaning, not the catalogue one used by the plain price types.
/// </summary>
public interface IPriceByPerson : IMainSubCategoryBaseEntityBase, IScaleProfile, IPrimaryDecisionBox
{
    /// <summary>
    /// Custom sub-type identifier for specific categorization.
    /// </summary>
    long? SubcategoryTypeId { get; set; }
    /// <summary>
    /// Foreign key linking to the associated Products/Services or Company.
    /// </summary>
    Guid? CatalogueId { get; set; }
    /// <summary>
    /// Foreign key linking to the provider of Products/Services or Company providing Products/Services.
    /// </summary>
    Guid? MerchandiseId { get; set; }
    /// <summary>
    /// Foreign key linking to the associated currency.
    /// </summary>
    Guid? CurrencyId { get; set; }
    /// <summary>
    /// Geometrical shape of the volumetric space (width, length, height - volumeetric), for the capacity.
    /// </summary>
    Microsoft.Spatial.GeometryCollection? VolumetricShape { get; set; }
    /// <summary>
    /// Foreign key linking to the price of capacity.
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
