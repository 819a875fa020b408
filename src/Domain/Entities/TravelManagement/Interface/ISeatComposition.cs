/*
 * Declares the property contract for a seat composition. It ties a class level and a seller to a
 * total capacity, with flags for the seat classes and standing spaces.
 */
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Entities.TravelManagement.Interface;

public interface ISeatComposition : IMainSubCategoryBaseEntityBase<Guid>, IObjectAffiliation, ITransactionAffiliation, IProposerAffiliation, IFlexDataRoute
{
    long? SubcategoryTypeId { get; set; }
    Guid? ClassLevelId { get; set; }
    Guid? SellerId { get; set; }
    /// <summary>
    /// TotalCapacity is a non-nullable int, while each class flag is a nullable boolean that can
    /// stay unset.
    /// </summary>
    int TotalCapacity { get; set; }
    bool? IsFirstClasseseats { get; set; }
    bool? IsBusinessClasseseats { get; set; }
    bool? IsEconomyClasseseats { get; set; }
    bool? IsSecondClasseseats { get; set; }
    bool? IsOtherClasseseats { get; set; }
    bool? IsStandingSpaces { get; set; }
    int MaxAttendees { get; set; }
    int MinAttendees { get; set; }
    string? Icon { get; set; }
    InfographicType Infographic { get; set; }
    Guid? PrivacyPolicyId { get; set; }
}
