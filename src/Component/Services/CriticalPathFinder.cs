using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.Tree;

namespace FenlaLin.Component.Services;

/// <summary>
/// Critical path method over a tree of DAGs: the root's children form one DAG (edges are each
/// node's Dependencies), and every node's children form a DAG inside that node's time window.
/// Times are computed as offsets from the start (the *Duration values) and, unless only durations
/// are asked for, as dates from the start time.
/// </summary>
public class CriticalPathFinder : ICriticalPathFinder
{
    /// <summary>
    /// Sets a node's EarlyFinishDuration from its EarlyStartDuration and Duration; when unset the
    /// finish is the start plus the duration.
    /// </summary>
    public Action<ICriticalPath> CalculateDuration { get; set; }

    /// <summary>
    /// Adds under the root one node per item of the first chain, and under each of those the nodes
    /// of the next chain's items for that item, and so on. Within one level an item depends on the
    /// item whose entity id is its parent entity id.
    /// </summary>
    public Node DAG(List<IKey> items, Node root, params ChainDag[] chains)
    {
        AddLevel(items, root, root.Entity, chains, 0);
        return root;
    }

    private static void AddLevel(List<IKey> items, Node parent, IKey parentItem, ChainDag[] chains, int level)
    {
        if (level >= chains.Length)
            return;
        var chain = chains[level];
        var added = new List<(IKey Item, Node Node)>();
        var byEntityId = new Dictionary<Guid, Node>();
        foreach (var item in chain.GetItems(items, parentItem) ?? [])
        {
            var node = chain.SetNode(item);
            node.Depth = parent.Depth + 1;
            if (chain.TimeDuration?.Invoke(item) is ITimeDuration time)
            {
                node.NumberOfShifts ??= time.NumberOfShifts;
                node.NumberOfSlots ??= time.NumberOfSlots;
            }
            byEntityId[chain.EntityId(item)] = node;
            added.Add((item, node));
            parent.Children.Add(node);
        }
        foreach (var (item, node) in added)
        {
            if (chain.ParentEntityId(item) is Guid parentEntityId && byEntityId.TryGetValue(parentEntityId, out var predecessor) && predecessor != node)
                node.Dependencies.Add(predecessor.Id);
            AddLevel(items, node, item, chains, level + 1);
        }
    }

    /// <summary>
    /// Runs the forward and backward passes from the start offset (duration) and returns the
    /// critical nodes (no float): the root, then per level the critical nodes in dependency order,
    /// each followed by its own critical children.
    /// </summary>
    public List<Node> FindDagCriticalPath(Node root, TimeSpan duration, DateTime startTime, bool calculateDurationOnly = false)
    {
        root.EarlyStartDuration = duration;
        Forward(root);
        root.LateFinishDuration = root.EarlyFinishDuration;
        root.LateStartDuration = root.EarlyStartDuration;
        Backward(root.Children, root.LateFinishDuration);
        if (!calculateDurationOnly)
            SetDates(root, startTime);

        var path = new List<Node>();
        AddCriticalPath(root, path);
        return path;
    }

    /// <summary>
    /// The node's own finish; a node with children lasts at least until its last child finishes.
    /// </summary>
    private void Forward(Node node)
    {
        if (CalculateDuration != null)
            CalculateDuration(node);
        else
            node.EarlyFinishDuration = node.EarlyStartDuration + node.Duration;

        if (!node.HasChildren)
            return;
        foreach (var child in TopologicalOrder(node.Children))
        {
            child.EarlyStartDuration = node.Children.Where(p => child.Dependencies.Contains(p.Id))
                .Select(p => p.EarlyFinishDuration).DefaultIfEmpty(node.EarlyStartDuration).Max();
            Forward(child);
        }
        var childrenFinish = node.Children.Max(c => c.EarlyFinishDuration);
        if (childrenFinish > node.EarlyFinishDuration)
            node.EarlyFinishDuration = childrenFinish;
    }

    private static void Backward(ICollection<Node> nodes, TimeSpan finish)
    {
        foreach (var node in TopologicalOrder(nodes).AsEnumerable().Reverse())
        {
            node.LateFinishDuration = nodes.Where(s => s.Dependencies.Contains(node.Id))
                .Select(s => s.LateStartDuration).DefaultIfEmpty(finish).Min();
            node.LateStartDuration = node.LateFinishDuration - (node.EarlyFinishDuration - node.EarlyStartDuration);
            if (node.HasChildren)
                Backward(node.Children, node.LateFinishDuration);
        }
    }

    private static void SetDates(Node node, DateTime startTime)
    {
        node.EarlyStart = startTime + node.EarlyStartDuration;
        node.EarlyFinish = startTime + node.EarlyFinishDuration;
        node.LateStart = startTime + node.LateStartDuration;
        node.LateFinish = startTime + node.LateFinishDuration;
        foreach (var child in node.Children)
            SetDates(child, startTime);
    }

    private static void AddCriticalPath(Node node, List<Node> path)
    {
        path.Add(node);
        foreach (var child in TopologicalOrder(node.Children).Where(c => c.DurationFloat <= TimeSpan.Zero))
            AddCriticalPath(child, path);
    }

    /// <summary>
    /// Nodes of one level, each after the nodes of that level it depends on; dependencies on nodes
    /// outside the level are ignored.
    /// </summary>
    private static List<Node> TopologicalOrder(ICollection<Node> nodes)
    {
        var ordered = new List<Node>(nodes.Count);
        var ids = nodes.Select(n => n.Id).ToHashSet();
        var done = new HashSet<Guid>();
        while (ordered.Count < nodes.Count)
        {
            var ready = nodes.Where(n => !done.Contains(n.Id) && n.Dependencies.All(d => done.Contains(d) || !ids.Contains(d))).ToList();
            if (ready.Count == 0)
                throw new InvalidOperationException("The nodes depend on each other in a cycle, so there is no critical path.");
            ordered.AddRange(ready);
            done.UnionWith(ready.Select(n => n.Id));
        }
        return ordered;
    }
}
