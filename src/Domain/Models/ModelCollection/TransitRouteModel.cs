/*
 * Describes how a message is routed: exchange, headers, type, priority, reply queue, persistence
 * and expiry, plus correlation ids that link it to a parent.
 */
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Models.ModelCollection;

public class TransitRouteModel : RegionalModelBase, ITransitRoute, ICorrelation, ITrack
{
    public Guid? ParentCorrelationId { get; set; } = null!;
    Guid? ICorrelation.CorrelationId
    {
        // Reading wraps the inherited CorrelationId. Assigning null through ICorrelation is
        // ignored, so the existing id is kept.
        get => CorrelationId; set
        {
            if (value != null)
            {
                CorrelationId = value.Value;
            }
        }
    }
    public string ExchangeName { get; set; } = null!;
    public string Headers { get; set; } = null!;
    public string MessageType { get; set; } = null!;
    public int? Priority { get; set; } = null!;
    public string ReplyToQueue { get; set; } = null!;
    public bool? IsPersisted { get; set; } = null!;

    [System.ComponentModel.DataAnnotations.DataType("timestamptz")]
    public DateTime? ExpirationTime { get; set; } = null!;
    public int? AccountingKey { get; set; } = null!;
}
