/*
 * Describes a travel route record as a Guid-keyed main/subcategory entity that also carries
 * tracking data through IBaseTracker. It holds nullable flags for reach, direction and transport
 * mode, display settings, an optional 2D area polygon and a privacy policy reference.
 */
using NpgsqlTypes;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Entities.WorldAtlas.Interface;

public partial interface ITravelRoute: IMainSubCategoryBaseEntityBase<Guid>, IBaseTracker
{
    #region Property
    public long? SubcategoryTypeId { get; set; }
    /// <summary>
    /// A nullable Guid, so a route may have no parent route id at all.
    /// </summary>
    public Guid? ParentTravelRouteId { get; set; }
    /// <summary>
    /// Every flag is a nullable bool, so null (not set) stays distinct from false.
    /// </summary>
    public bool? IsLocal { get; set; }
    public bool? IsNational { get; set; }
    public bool? IsInternational { get; set; }
    public bool? IsInbound { get; set; }
    public bool? IsOutbound { get; set; }
    public bool? IsBothWays { get; set; }
    /// <summary>
    /// The mode flags are separate booleans, so several can be true at once; nothing here limits a
    /// route to one mode.
    /// </summary>
    public bool? IsRoadway { get; set; }
    public bool? IsCycleway { get; set; }
    public bool? IsFootway { get; set; }
    public bool? IsBridleway { get; set; }
    public bool? IsRailway { get; set; }
    public bool? IsWaterway { get; set; }
    public bool? IsAirway { get; set; }
    public bool? IsIntermodalRoute { get; set; }
    public string? ImagePath { get; set; }
    public string? Icon { get; set; }
    public InfographicType Infographic { get; set; }
    /// <summary>
    /// Held as an Npgsql polygon and null when no area is recorded.
    /// </summary>
    public NpgsqlPolygon? ArialPlan2D { get; set; }
    public string? AdministrativeData { get; set; }
    public Guid? PrivacyPolicyId { get; set; }
    #endregion

    #region Relational
    #endregion
}
