/*
 * Declares a settable contract on IMainSubCategoryBaseEntityBase and IUserBase. It locates an
 * entry by optional continent, country, subdivision, GeoName and UPRN Guids, plus an optional
 * parent, point and radius, and postcode and built-asset links.
 */
using NpgsqlTypes;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.WorldAtlas.Interface;

public interface IGeoLocation : IMainSubCategoryBaseEntityBase, IUserBase
{
    long? SubcategoryTypeId { get; set; }
    Guid? ContinentId { get; set; }
    Guid? CountryId { get; set; }
    Guid? SubdivisionId { get; set; }
    Guid? GeoNameId { get; set; }
    Guid? UPRNId { get; set; }
    /// <summary>
    /// Typed as DateTimeOffset?, so a value carries a full date and time with its offset, not just
    /// an offset.
    /// </summary>
    DateTimeOffset? UTCTimeOffsets { get; set; }
    Guid? ParentGeoLocationId { get; set; }
    string MetroCode { get; set; }
    NpgsqlPoint? GeoPoint { get; set; }
    /// <summary>
    /// Nullable here, so a point may have no radius, unlike GeoLocalAreaRadius in IGeoLocal.
    /// </summary>
    int? GeoPointRadius { get; set; }
    bool? IsCapital { get; set; }
    bool? IsEuropeanUnion { get; set; }
    /// <summary>
    /// Postcode and built asset each come as a pair of optional Guids, one for consent and one for
    /// the item. Nothing here requires both halves to be set together.
    /// </summary>
    Guid? PostcodeConsentId { get; set; }
    Guid? PostcodeId { get; set; }
    Guid? BuiltAssetConsentId { get; set; }
    Guid? BuiltAssetId { get; set; }
    bool? IsBuiltAssetAmenity { get; set; }
    bool? IsBuiltAssetLeisure { get; set; }
    bool? IsBuiltAssetHistory { get; set; }
    string ImagePath { get; set; }
    string Icon { get; set; }
    InfographicType Infographic { get; set; }
    Guid? PrivacyPolicyId { get; set; }
}
