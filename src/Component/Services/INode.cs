/*
 * Defines critical-path graph nodes: INode<T> carries identity, an entity, dependency ids,
 * children and names. INode fixes T to IKey and adds entity type and data strings.
 */
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.Tree;

namespace FenlaLin.Component.Services;

public interface INode : INode<IKey>
{
    /// <summary>
    /// These new members hide the base ones, so code holding an INode&lt;IKey&gt; reference reaches
    /// the base collections, not these.
    /// </summary>
    new ICollection<Guid> Dependencies { get; set; }
    new ICollection<INode> Children { get; set; }
    string? EntityType { get; set; }
    string? EntityData { get; set; }
}

public interface INode<T> : ICriticalPath where T : IKey
{
    Guid Id { get; set; }
    Guid TemplateId { get; set; }
    T Entity { get; set; }
    ICollection<Guid> Dependencies { get; set; }
    ICollection<INode<T>> Children { get; set; }
    bool IsRootNode { get; set; }
    bool HasChildren { get; }
    bool Autorun { get; set; }
    string Name { get; set; }
    string Title { get; set; }
    Dictionary<string, object> ExtendedData { get; set; }
}
