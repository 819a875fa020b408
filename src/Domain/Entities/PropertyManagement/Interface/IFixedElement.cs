/*
 * Declares the settable members of a fixed element on top of IMainSubCategoryBaseEntityBase.
 * Unlike most interfaces here, it does not also extend IUserBase.
 */
namespace FenlaLin.Domain.Entities.PropertyManagement.Interface;
using NpgsqlTypes;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;

public interface IFixedElement : IMainSubCategoryBaseEntityBase
{
    long? SubcategoryTypeId { get; set; }
    string Alpha3Code { get; set; }
    int AlphaNumericCode { get; set; }
    Guid? LocalAuthorityId { get; set; }

    DateTime? EstablishYear { get; set; }
    int NumberOfSubobject { get; set; }
    decimal? AreaSquareMeters { get; set; }
    Guid? CapacityId { get; set; }
    decimal? VolumeCubicMeters { get; set; }
    string Icon { get; set; }
    InfographicType Infographic { get; set; }
    /// <summary>
    /// Nullable NpgsqlPolygon, so the 2D plan may be left unset.
    /// </summary>
    NpgsqlPolygon? SpacePlan2D { get; set; }
    string AdministrativeData { get; set; }
    Guid? PrivacyPolicyId { get; set; }

}
