using NetTopologySuite.Geometries;
using NpgsqlTypes;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Entities.TravelManagement.Interface;

/// <summary>
/// A service that</br>
/// a) in a Harbor, allows passenger and/or transport to leave untill next scheduled service (standard),</br>
/// b) allows boarding and exit passengers (embarkation) and loading and unloading transport and luggages (platform), or </br>
/// c) provides emergency equipment locations and services and waiting room
/// </summary>
public interface IIntegratedTravelService : IMainSubCategoryBaseEntityBase<Guid>, IObjectAffiliation, ITransactionAffiliation, IProposerAffiliation, ITimeDuration, ITrack, IMassTransitRoute
{

    long? SubcategoryTypeId { get; set; }
    Guid? ZoneId { get; set; }
    Guid? SellerId { get; set; }
    /// <summary>
    /// The mode flags are independent nullable booleans, so several may be true at once and null
    /// differs from false.
    /// </summary>
    bool? IsRoadway { get; set; }
    bool? IsCycleway { get; set; }
    bool? IsFootway { get; set; }
    bool? IsBridleway { get; set; }
    bool? IsRailway { get; set; }
    bool? IsWaterway { get; set; }
    bool? IsAirway { get; set; }
    bool? IsIntermodalRoute { get; set; }
    /// <summary>
    /// No relation between MinAttendees and MaxAttendees is enforced by this contract.
    /// </summary>
    int MaxAttendees { get; set; }
    int MinAttendees { get; set; }
    string? Icon { get; set; }
    InfographicType Infographic { get; set; }
    /// <summary>
    /// Postgres geometric types from Npgsql, so these map to native polygon, point and line-segment
    /// columns.
    /// </summary>
    NpgsqlPolygon? ArialPlan2D { get; set; }
    decimal? GeoLocalRadius { get; set; }
    NpgsqlPoint? CenterPoint { get; set; }
    NpgsqlLSeg? MaxDistance { get; set; }
    string? AdministrativeData { get; set; }
    Guid? PrivacyPolicyId { get; set; }
}
