/*
 * Describes a zone record as a Guid-keyed main/subcategory entity. It holds a country id, a time
 * offset, codes, climate and terrain figures, a capital flag, display settings, two area polygons
 * with a radius, administrative data and a privacy policy reference.
 */
using NpgsqlTypes;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;

namespace FenlaLin.Domain.Entities.WorldAtlas.Interface;

public partial interface IZone: IMainSubCategoryBaseEntityBase<Guid>
{
    #region Property
    public long? SubcategoryTypeId { get; set; }
    public Guid? CountryId { get; set; }

    /// <summary>
    /// A single nullable DateTimeOffset value.
    /// </summary>
    public DateTimeOffset? UTCTimeOffsets { get; set; }
    public string? GeoNameCode { get; set; }
    public string? MetroCode { get; set; }
    /// <summary>
    /// The climate and terrain figures are non-nullable decimals, so an unset value reads as 0
    /// rather than null.
    /// </summary>
    public decimal AirMaxTemperature { get; set; }
    public decimal AirMinTemperature { get; set; }
    public decimal AnnualRainfall { get; set; }
    public bool? IsEuropeanUnion { get; set; }
    public decimal Precipitation { get; set; }
    public decimal Slope { get; set; }
    public decimal SoilMaxTemperature { get; set; }
    public decimal SoilMinTemperature { get; set; }
    public bool? IsCapital { get; set; }
    public string? ImagePath { get; set; }
    public string? Icon { get; set; }
    public InfographicType Infographic { get; set; }
    /// <summary>
    /// There are two separate polygons plus an int radius, and nothing here ties the radius to
    /// either polygon.
    /// </summary>
    public NpgsqlPolygon? SpacePlan2D { get; set; }
    public int? ZoneRadius { get; set; }
    public NpgsqlPolygon? ArialPlan2D { get; set; }
    public string? AdministrativeData { get; set; }
    public Guid? PrivacyPolicyId { get; set; }

    #endregion
    #region Relational
    #endregion
}
