/*
 * Declares a settable entity contract on five base interfaces. It adds many optional flags, counts
 * and decimal measurements, plus inbound and outbound link ids and a message with an int key.
 */
using NpgsqlTypes;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.WorldAtlas.Interface;

public interface IPathwayAttribute : IMainSubCategoryBaseEntityBase, IBaseTracker, IKey, ITime, IUserBase
{
    long? SubcategoryTypeId { get; set; }
    /// <summary>
    /// Each bool? has three states, so null means unset rather than false.
    /// </summary>
    bool? IsStop { get; set; }
    bool? IsExit { get; set; }
    string Elevation { get; set; }
    string ScenicViews { get; set; }
    string SurfaceCondition { get; set; }
    int? Lane { get; set; }
    int? MaxSpeed { get; set; }
    int? Capacity { get; set; }
    /// <summary>
    /// Plain decimals with no unit declared in this contract.
    /// </summary>
    decimal? Height { get; set; }
    decimal? Width { get; set; }
    decimal? Length { get; set; }
    decimal? Depth { get; set; }
    decimal? VerticalDrop { get; set; }
    decimal? TrackGauge { get; set; }
    bool? IsAccessibility { get; set; }
    bool? IsHorseRidingAllowed { get; set; }
    bool? IsHorseStabling { get; set; }
    bool? IsLighting { get; set; }
    bool? IsElectrified { get; set; }
    bool? IsToll { get; set; }
    bool? IsLocks { get; set; }
    /// <summary>
    /// These links are long? while the other ids in these interfaces are Guid?, so the two can't be
    /// compared directly.
    /// </summary>
    long? LinkInId { get; set; }
    long? LinkOutId { get; set; }
    string LinkingMessage { get; set; }
    /// <summary>
    /// Nullable int, so a message may have no key.
    /// </summary>
    int? LinkingMessageLingoKey { get; set; }
    string ImagePath { get; set; }
    string Icon { get; set; }
    InfographicType Infographic { get; set; }
    NpgsqlPolygon? ArialPlan2D { get; set; }
    string AdministrativeData { get; set; }
    Guid? PrivacyPolicyId { get; set; }
}
