/*
 * Declares the settable members a built asset must expose, on top of those inherited from
 * IMainSubCategoryBaseEntityBase and IUserBase. It holds no logic, so implementers decide storage
 * and validation.
 */
namespace FenlaLin.Domain.Entities.PropertyManagement.Interface;

using NpgsqlTypes;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;

public interface IBuiltAsset : IMainSubCategoryBaseEntityBase, IUserBase
{
    long? SubcategoryTypeId { get; set; }

    long? UPRN { get; set; }
    string Alpha3Code { get; set; }
    int AlphaNumericCode { get; set; }
    DateTime? EstablishYear { get; set; }
    int NumberOfSubobject { get; set; }
    Guid? CapacityId { get; set; }
    decimal? AreaSquareMeters { get; set; }
    decimal? VolumeCubicMeters { get; set; }
    string Icon { get; set; }
    InfographicType Infographic { get; set; }
    /// <summary>
    /// Uses the Npgsql polygon type and is nullable, so an asset may have no plan.
    /// </summary>
    NpgsqlPolygon? SpacePlan2D { get; set; }
    string AdministrativeData { get; set; }
    Guid? PrivacyPolicyId { get; set; }

}
