/*
 * Describes one synchronization record. It carries an id, an entity key, a version, a sync id,
 * flags for broadcast, download and delta serving, and a timestamp.
 */
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Models.Core;

public class DataSynchronizationContract : ContractBase, IDataSynchronization, IVersion
{

    public Guid Id { get; set; }
    public int EntityKey { get; set; }

    /// <summary>
    /// Used to avoid broadcasting chain or duplicate.
    /// </summary>
    public int Version { get; set; }
    public int SyncId { get; set; }
    public bool IsBroadcast { get; set; }
    public bool IsDownload { get; set; }
    public bool IsDeltaServe { get; set; }
    public DateTime Timestamp { get; set; }
}
