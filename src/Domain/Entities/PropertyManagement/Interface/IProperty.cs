/*
 * Declares the settable members of a property, extending IMainSubCategoryBaseEntityBase and
 * IUserBase with identifiers, a postcode, measurements, two coordinate pairs and a 2D plan.
 */
namespace FenlaLin.Domain.Entities.PropertyManagement.Interface;
using NpgsqlTypes;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;

public interface IProperty : IMainSubCategoryBaseEntityBase, IUserBase
{
    long? SubcategoryTypeId { get; set; }

    long? UPRN { get; set; }
    string Alpha3Code { get; set; }
    int AlphaNumericCode { get; set; }
    Guid? LocalAuthorityId { get; set; }

    int NumberOfSubobject { get; set; }
    string Postcode { get; set; }
    decimal? AreaSquareMeters { get; set; }
    decimal? VolumeCubicMeters { get; set; }
    /// <summary>
    /// Latitude/Longitude and YCoordinate/XCoordinate are independent nullable decimal pairs, so
    /// either pair may be set without the other.
    /// </summary>
    decimal? Latitude { get; set; }
    decimal? Longitude { get; set; }
    decimal? YCoordinate { get; set; }
    decimal? XCoordinate { get; set; }
    string Icon { get; set; }
    InfographicType Infographic { get; set; }
    NpgsqlPolygon? SpacePlan2D { get; set; }
    string AdministrativeData { get; set; }
    Guid? PrivacyPolicyId { get; set; }

}
