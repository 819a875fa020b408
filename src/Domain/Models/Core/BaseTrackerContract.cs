/*
 * Carries tracking data for an object on the move. Correlation ids link it to a parent, and a
 * route string and PostgreSQL points hold its start, current and end positions. A line segment
 * holds distance, and an integer state comes with a version.
 */
using NpgsqlTypes;

using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;

using DateTimeOffset = System.DateTimeOffset;

namespace FenlaLin.Domain.Models.Core;

public class BaseTrackerContract : ContractBase, IBaseTracker
{
    public Guid? ParentCorrelationId { get; set; }
    public Guid? CorrelationId { get; set; }
    /// <summary>
    /// The null! initializers still leave these values null; they only silence nullability
    /// warnings.
    /// </summary>
    public Guid? TrackingNumber { get; set; } = null!;
    public string? Route { get; set; } = null!;
    public NpgsqlPoint? StartLocation { get; set; } = null!;
    public NpgsqlPoint? CurrentLocation { get; set; } = null!;
    public NpgsqlPoint? EndLocation { get; set; } = null!;
    public int CurrentState { get; set; }
   
    public int Version { get; set; }

    public Guid Id { get; set; }
    public int EntityKey { get; set; }
    public  NpgsqlLSeg? Distance{ get;set; }

    public Guid? GeoLocationId { get; set; }
}
