/*
 * Declares the property contract for a booked luggage record, with Guid as the base entity's type
 * argument. Volume and weight each pair a unit-of-measure Guid with a decimal quantity, alongside
 * size and kind flags, travel plan and consent links, and display settings.
 */
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;

namespace FenlaLin.Domain.Entities.TravelManagement.Interface;

public interface IBookedLuggage : IMainSubCategoryBaseEntityBase<Guid>
{
    long? SubcategoryTypeId { get; set; }
    Guid VolumeUoMId { get; set; }
    decimal VolumeUnitQuantity { get; set; }
    Guid WeightUoMId { get; set; }
    decimal WeightUnitQuantity { get; set; }
    Guid? TravelPlanConsentId { get; set; }
    Guid? TravelPlanId { get; set; }
    /// <summary>
    /// Volume is non-nullable, so an implementer always holds a value, while Weight may be null.
    /// </summary>
    decimal Volume { get; set; }
    decimal? Weight { get; set; }
    bool? IsOverweight { get; set; }
    int TotalBookedItems { get; set; }
    bool? IsOversize { get; set; }
    string? Icon { get; set; }
    InfographicType Infographic { get; set; }
    bool? IsBag { get; set; }
    bool? IsCase { get; set; }
    bool? IsContainer { get; set; }
    Guid? PrivacyPolicyId { get; set; }
}
