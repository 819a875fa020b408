/*
 * Declares the settable members of a property detail, extending IMainSubCategoryBaseEntityBase and
 * IUserBase with codes, measurements, a plan and three nullable Guid members.
 */
namespace FenlaLin.Domain.Entities.PropertyManagement.Interface;

using NpgsqlTypes;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;

public interface IPropertyDetail : IMainSubCategoryBaseEntityBase, IUserBase
{
    long? SubcategoryTypeId { get; set; }

    long? UPRN { get; set; }
    string Alpha3Code { get; set; }
    int AlphaNumericCode { get; set; }
    Guid? LocalAuthorityId { get; set; }

    /// <summary>
    /// Its name starts in lowercase, unlike the names around it, so implementers must declare it
    /// with exactly this casing to satisfy the interface.
    /// </summary>
    Guid? propertyFormationEraId { get; set; }
    Guid? ElevationLevelId { get; set; }
    Guid? ParentPropertyDetailId { get; set; }

    int NumberOfSubobject { get; set; }
    decimal? AreaSquareMeters { get; set; }
    decimal? VolumeCubicMeters { get; set; }
    string Icon { get; set; }
    InfographicType Infographic { get; set; }
    NpgsqlPolygon? SpacePlan2D { get; set; }
    string AdministrativeData { get; set; }
    Guid? PrivacyPolicyId { get; set; }

}
