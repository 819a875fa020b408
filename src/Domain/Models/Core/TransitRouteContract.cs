/*
 * A message routing record. It holds an Id and EntityKey, correlation, parent correlation and
 * tracking ids, an exchange name, a routing key, headers kept as one string, a message type, an
 * optional priority, a reply queue, a persistence flag and an expiration time.
 */
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Models.Core;

public class TransitRouteContract : ContractBase, ITransitRoute
{
    public Guid Id { get; set; }
    public int EntityKey { get; set; }
    public Guid? CorrelationId { get; set; }
    public Guid? ParentCorrelationId { get; set; }
    public Guid? TrackingNumber { get; set; }
    public string ExchangeName { get; set; }
    public string RoutingKey { get; set; }
    public string Headers { get; set; }
    public string MessageType { get; set; }
    public int? Priority { get; set; }
    public string ReplyToQueue { get; set; }
    public bool? IsPersisted { get; set; }
    public DateTime? ExpirationTime { get; set; }
}
