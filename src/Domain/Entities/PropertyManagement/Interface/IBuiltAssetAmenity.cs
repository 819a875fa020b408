/*
 * Declares the settable members of a built asset amenity, adding codes, area, plan and policy
 * fields to IMainSubCategoryBaseEntityBase and IUserBase.
 */
namespace FenlaLin.Domain.Entities.PropertyManagement.Interface;

using NpgsqlTypes;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;

public interface IBuiltAssetAmenity : IMainSubCategoryBaseEntityBase, IUserBase
{
    long? SubcategoryTypeId { get; set; }
    string Alpha3Code { get; set; }
    int AlphaNumericCode { get; set; }
    Guid? ElevationLevelId { get; set; }
    /// <summary>
    /// Nullable, so an amenity may have no parent value set.
    /// </summary>
    Guid? ParentBuiltAssetAmenityId { get; set; }

    int NumberOfSubobject { get; set; }
    decimal? AreaSquareMeters { get; set; }
    string Icon { get; set; }
    InfographicType Infographic { get; set; }
    NpgsqlPolygon? SpacePlan2D { get; set; }
    string AdministrativeData { get; set; }
    Guid? PrivacyPolicyId { get; set; }

}
