using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.Tree;

namespace FenlaLin.Component.Services;

/// <summary>
/// One level of a critical-path DAG over any keyed items (events, itineraries, activities): the
/// items chained under a parent item, and how each item gives its entity id, its predecessor's
/// entity id, its time values and its node.
/// </summary>
public class ChainDag : IChainDag<IKey, IKey>
{
    public Func<List<IKey>, IKey, List<IKey>> GetItems { get; set; }
    public Func<IKey, Guid> Id { get; set; }
    public Func<IKey, Guid?> ParentEntityId { get; set; }
    public Func<IKey, Guid> EntityId { get; set; }
    public Func<IKey, ITimeDuration> TimeDuration { get; set; }
    public Func<IKey, Guid> CorrelationId { get; set; }
    public NodeType NodeType { get; set; }
    public Func<IKey, Node> SetNode { get; set; }
}
