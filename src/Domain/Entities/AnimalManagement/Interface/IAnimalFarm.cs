/*
 * Defines the animal farm contract, which adds IUserBase to the base set used for animals and
 * carries location codes, size measures and a 2D floor plan.
 */
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;
using NpgsqlTypes;

namespace FenlaLin.Domain.Entities.AnimalManagement.Interface;

public interface IAnimalFarm : IMainSubCategoryBaseEntityBase, INavigationAccessPath, IObjectAffiliation, ITransactionAffiliation, IProposerAffiliation,
    IFlexDataRoute, ITransitRoute, ICorrelation, ITrack, IMassTransitRoute, ITransactionStatus, IStateFul, IApprobationBase, IDataSynchronization, IVersion, IUserBase, IEmployeeBase
{
    #region Data Properties
    long? SubcategoryTypeId { get; set; }
    string Alpha3Code { get; set; }
    /// <summary>
    /// AlphaNumericCode and NumberOfSubobject are non-nullable ints, so an unset value is 0, not
    /// null.
    /// </summary>
    int AlphaNumericCode { get; set; }
    Guid? LocalAuthorityId { get; set; }
    /// <summary>
    /// EstablishYear is typed DateTime?, so it holds a full date and time rather than a bare year;
    /// null means no value.
    /// </summary>
    DateTime? EstablishYear { get; set; }
    int NumberOfSubobject { get; set; }
    decimal? AreaSquareMeters { get; set; }
    decimal? VolumeCubicMeters { get; set; }
    string Icon { get; set; }
    InfographicType Infographic { get; set; }
    /// <summary>
    /// NpgsqlPolygon is Npgsql's value type for a PostgreSQL polygon, and the ? makes it Nullable
    /// so that a farm can have no plan.
    /// </summary>
    NpgsqlPolygon? SpacePlan2D { get; set; }
    string AdministrativeData { get; set; }
    Guid? PrivacyPolicyId { get; set; }
    #endregion
}
