using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Models.Core;

/// <summary>
/// Links a route to an action, event, activity and contract id.
/// </summary>
public class MassTransitRouteContract : ContractBase, IMassTransitRoute
{
    public Guid Id { get; set; }
    public int EntityKey { get; set; }
    public Guid? ActionId { get; set; }
    public Guid? EventId { get; set; }
    public Guid? ActivityId { get; set; }
    public Guid? ContractId { get; set; }
}
