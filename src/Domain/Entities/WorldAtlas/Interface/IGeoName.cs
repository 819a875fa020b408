/*
 * Declares a settable contract on IMainSubCategoryBaseEntityBase and IUserBase. It holds optional
 * continent and country Guids, a parent of the same kind, code strings, flags, display assets and
 * an optional polygon.
 */
using NpgsqlTypes;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.WorldAtlas.Interface;

public interface IGeoName : IMainSubCategoryBaseEntityBase, IUserBase
{
    long? SubcategoryTypeId { get; set; }
    Guid? ContinentId { get; set; }
    Guid? CountryId { get; set; }
    /// <summary>
    /// DateTimeOffset? rather than TimeSpan, so it holds a date and time as well as an offset.
    /// </summary>
    DateTimeOffset? UTCTimeOffsets { get; set; }
    /// <summary>
    /// Null marks an entry with no parent.
    /// </summary>
    Guid? ParentGeoNameId { get; set; }
    string GeoNameCode { get; set; }
    string MetroCode { get; set; }
    bool? IsCapital { get; set; }
    bool? IsEuropeanUnion { get; set; }
    string ImagePath { get; set; }
    string Icon { get; set; }
    InfographicType Infographic { get; set; }
    NpgsqlPolygon? SpacePlan2D { get; set; }
    string AdministrativeData { get; set; }
    Guid? PrivacyPolicyId { get; set; }
}
