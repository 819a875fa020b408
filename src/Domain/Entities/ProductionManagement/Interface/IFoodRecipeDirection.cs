/*
 * Declares the settable shape of one recipe step with a Guid key. It joins the base entity
 * contract with the scale, tracker, duration and time contracts. It adds an ordering number, an
 * optional heading and ingredient link, and inbound and outbound link identifiers flagged as
 * predecessor or successor.
 */
using NetTopologySuite.Geometries;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Interfaces;

using FenlaLin.Domain.Enums;



namespace FenlaLin.Domain.Entities.ProductionManagement.Interface;

public interface IFoodRecipeDirection : IMainSubCategoryBaseEntityBase<Guid>, IScaleProfile, IBaseTracker, ITimeDuration, ITime
{

    long? SubcategoryTypeId { get; set; }
    Guid? FoodIngredientId { get; set; }
    string? Heading { get; set; }
    int? HeadingLingoKey { get; set; }
    /// <summary>
    /// StepNumber is a non-nullable int, so an unassigned auto-property in an implementer reads as
    /// zero.
    /// </summary>
    int StepNumber { get; set; }
    TimeSpan? PreparationTime { get; set; }
    bool? IsDirectConsumable { get; set; }
    bool? IsPercentage { get; set; }
    /// <summary>
    /// LinkInId and LinkOutId are separate nullable longs. IsPredecessor and IsSuccessor are
    /// nullable flags, and no rule here ties them to the identifiers.
    /// </summary>
    long? LinkInId { get; set; }
    bool? IsPredecessor { get; set; }
    bool? IsSuccessor { get; set; }
    long? LinkOutId { get; set; }
    string? Icon { get; set; }
    InfographicType Infographic { get; set; }
    Guid? PrivacyPolicyId { get; set; }
}
