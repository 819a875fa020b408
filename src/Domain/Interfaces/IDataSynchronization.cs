using FenlaLin.Domain;

namespace FenlaLin.Domain.Interfaces;

/// <summary>
/// Defines the contract for data synchronization, extending the <see cref="IVersion"/> interface.
/// Provides properties for synchronization status, download state, and delta serving.
/// </summary>
public interface IDataSynchronization : IVersion
{
    /// <summary>
    /// Gets or sets the synchronization identifier.
    /// </summary>
    int SyncId { get; set; }
    
    /// <summary>
    /// Gets or sets a value indicating whether the data should be broadcast.
    /// </summary>
    bool IsBroadcast { get; set; }              //To register for all CRUD with MessageBroker
    
    /// <summary>
    /// Gets or sets a value indicating whether the data can be downloaded.
    /// </summary>
    bool IsDownload { get; set; }
    
    /// <summary>
    /// Gets or sets a value indicating whether to serve delta updates instead of complete data.
    /// </summary>
    bool IsDeltaServe { get; set; }
    
    /// <summary>
    /// Gets or sets the timestamp when this synchronization was created.
    /// </summary>
    DateTime Timestamp { get; set; }            //System Created For CRUD
}
