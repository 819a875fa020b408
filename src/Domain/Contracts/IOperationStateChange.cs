/*
 * A state change for an operation: key, transaction status, stateful and approbation contracts,
 * correlation and activity ids, names with lingo keys, flags for active, default, bin, deleted,
 * lock, broadcast, download and delta serve, version and sync counters, a timestamp and a message
 * status.
 */
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models;

namespace FenlaLin.Domain.Contracts
{
    public interface IOperationStateChange : IKey, Models.ModelCollection.ITransactionStatus, IStateFul, IApprobationBase
    {
        Guid CorrelationId { get; set; }
        Guid? ActivityId { get; set; }
        string Name { get; set; }
        string Title { get; set; }
        bool IsActive { get; set; }
        bool Default { get; set; }
        bool IsBin { get; set; }
        bool Deleted { get; set; }
        bool IsLock { get; set; }
        long? NameLingoKey { get; set; }
        long? TitleLingoKey { get; set; }
        int Version { get; set; }
        int SyncId { get; set; }
        bool IsBroadcast { get; set; }
        DateTime Timestamp { get; set; }
        bool IsDownload { get; set; }
        bool IsDeltaServe { get; set; }
        MessageStatus Status { get; set; }
    }
}
