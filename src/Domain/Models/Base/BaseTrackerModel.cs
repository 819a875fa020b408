/*
 * A tracking record. It holds parent and own correlation ids, a tracking number, a route, start,
 * current and end positions as PostgreSQL points, state and version counters, and a line-segment
 * distance.
 */
using NpgsqlTypes;
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Models.Base;

public class BaseTrackerModel : BaseModel, IBaseTracker
{
    public Guid? ParentCorrelationId { get; set; }
    public Guid? CorrelationId { get; set; }
    public Guid? TrackingNumber { get; set; }
    public string Route { get; set; }
    public NpgsqlPoint? StartLocation { get; set; }
    public NpgsqlPoint? CurrentLocation { get; set; }
    public NpgsqlPoint? EndLocation { get; set; }
    public int CurrentState { get; set; }
    public int Version { get; set; }
    /// <summary>
    /// Overrides BaseModel's EntityKey with a plain settable auto-property.
    /// </summary>
    public override int EntityKey { get; set; }
    public NpgsqlLSeg? Distance { get; set; }
    public Guid? GeoLocationId { get; set; }
}
