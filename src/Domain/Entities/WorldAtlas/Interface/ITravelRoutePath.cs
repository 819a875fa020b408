/*
 * Describes one path element of a travel route as a Guid-keyed main/subcategory entity with
 * tracking (IBaseTracker) and time (ITime) data. Beyond that it holds optional built asset ties,
 * stop and exit flags, physical measurements, facility and mode flags, link keys, display settings
 * and emergency data. The reach, direction and mode flags repeat those of ITravelRoute as the
 * path's own properties, so nothing here derives them from a route.
 */
using NpgsqlTypes;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Entities.WorldAtlas.Interface;

public partial interface ITravelRoutePath : IMainSubCategoryBaseEntityBase<Guid>, IBaseTracker, ITime
{
    #region Property
    public long? SubcategoryTypeId { get; set; }
    public bool? IsStop { get; set; }
    public bool? IsExit { get; set; }
    /// <summary>
    /// The consent id sits beside the asset id; both are nullable, so a path need not reference any
    /// built asset.
    /// </summary>
    public Guid? BuiltAssetConsentId { get; set; }
    public Guid? BuiltAssetId { get; set; }
    public bool? IsBuiltAssetAmenity { get; set; }
    public bool? IsBuiltAssetLeisure { get; set; }
    public bool? IsBuiltAssetHistory { get; set; }
    public bool? IsLocal { get; set; }
    public bool? IsNational { get; set; }
    public bool? IsInternational { get; set; }
    public bool? IsInbound { get; set; }
    public bool? IsOutbound { get; set; }
    public bool? IsBothWays { get; set; }
    /// <summary>
    /// These three are free text, so no unit or numeric range is enforced on them.
    /// </summary>
    public string? Elevation { get; set; }
    public string? ScenicViews { get; set; }
    public string? SurfaceCondition { get; set; }
    /// <summary>
    /// Nullable ints: null means unknown, which is not the same as zero.
    /// </summary>
    public int? Lane { get; set; }
    public int? MaxSpeed { get; set; }
    public int? Capacity { get; set; }
    /// <summary>
    /// Measurements are nullable decimals with no unit in the type, so every caller must use the
    /// same unit.
    /// </summary>
    public decimal? Height { get; set; }
    public decimal? Width { get; set; }
    public decimal? Length { get; set; }
    public decimal? Depth { get; set; }
    public decimal? VerticalDrop { get; set; }
    public decimal? TrackGauge { get; set; }
    public bool? IsAccessibility { get; set; }
    public bool? IsHorseRidingAllowed { get; set; }
    public bool? IsHorseStabling { get; set; }
    public bool? IsLighting { get; set; }
    public bool? IsElectrified { get; set; }
    public bool? IsToll { get; set; }
    public bool? IsLocks { get; set; }
    public bool? IsRoadway { get; set; }
    public bool? IsCycleway { get; set; }
    public bool? IsFootway { get; set; }
    public bool? IsBridleway { get; set; }
    public bool? IsRailway { get; set; }
    public bool? IsWaterway { get; set; }
    public bool? IsAirway { get; set; }
    public bool? IsIntermodalRoute { get; set; }
    /// <summary>
    /// The same nullable long pair as ILinkageKey, declared here directly rather than by inheriting
    /// that interface.
    /// </summary>
    public long? LinkInId { get; set; }
    public long? LinkOutId { get; set; }
    public string? LinkingMessage { get; set; }
    /// <summary>
    /// An int key held beside the plain LinkingMessage text; either one may be null.
    /// </summary>
    public int? LinkingMessageLingoKey { get; set; }
    public string? ImagePath { get; set; }
    public string? Icon { get; set; }
    public InfographicType Infographic { get; set; }
    public string? EmergencyServices { get; set; }
    /// <summary>
    /// A single point for the emergency location, unlike the polygon used for the area plan below.
    /// </summary>
    public NpgsqlPoint? SOSLocationPoint { get; set; }
    public NpgsqlPolygon? ArialPlan2D { get; set; }
    public string? AdministrativeData { get; set; }
    public Guid? PrivacyPolicyId { get; set; }
    
    #endregion

    #region Relational
    #endregion
}
