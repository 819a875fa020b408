/*
 * Adds tracking data to key, correlation, track, version and state contracts: a JSON route plus
 * start, current and end points.
 */
using NpgsqlTypes;
using System.ComponentModel.DataAnnotations.Schema;

using FenlaLin.Domain.Contracts;

namespace FenlaLin.Domain.Interfaces;

public partial interface IBaseTracker : IKey, IKey<Guid>, ICorrelation, ITrack, IVersion, IStateFul
{
    #region Property
    /// <summary>
    /// The route is stored as a PostgreSQL jsonb column.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public string? Route { get; set; }
    public NpgsqlPoint? StartLocation { get; set; }
    public NpgsqlPoint? CurrentLocation { get; set; }
    public NpgsqlPoint? EndLocation { get; set; }
    /// <summary>
    /// Distance is a line segment, not a number.
    /// </summary>
    public NpgsqlLSeg? Distance { get; set; }
    public Guid? GeoLocationId { get; set; }
    #endregion
}
