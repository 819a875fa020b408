using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.PriceManagement.Interface;
/// <summary>
/// Per-passenger pricing record. It links a passenger, a catalogue entry and a provider to a price
/// through PriceId, so the amount is not held here. Here MerchandiseId is documented as the
/// provider, a different meaning from the other price interfaces. Code that shares logic across
/// them should not assume the same sense.
/// </summary>
public interface IPriceByPassenger : IMainSubCategoryBaseEntityBase, IScaleProfile, IPrimaryDecisionBox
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
    /// Foreign key linking to the associated passenger.
    /// </summary>
    Guid? PassengerId { get; set; }
    /// <summary>
    /// Foreign key linking to associated price.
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
