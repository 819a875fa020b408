/*
 * Base class for code model tree nodes: name, description, a free-form property bag, ordering by
 * SeqNo, a list of children and a parent link. AddChild and RemoveChild keep each child's Parent
 * and this node's HasChildren in step with the Children list. Type defaults to the runtime class
 * name and cannot be set unless a subclass overrides it.
 */
namespace FenlaLin.Api.Services.CodeGeneration.New;

public abstract class CodeModelBase : ICodeModel
{
    public string Name { get; set; } = string.Empty;
    /// <summary>
    /// For a subclass named FooModel that has no override, Type returns "FooModel". Assigning Type,
    /// even in an object initializer, throws unless the subclass replaces the setter.
    /// </summary>
    public virtual string Type { get => this.GetType().Name; set { throw new NotSupportedException("Type is determined by the concrete class."); } }
    public string Description { get; set; } = string.Empty;
    public Dictionary<string, object> Properties { get; set; } = [];
    /// <summary>
    /// Children and HasChildren both have public setters, so editing them directly bypasses the
    /// parent and flag upkeep done below.
    /// </summary>
    public List<ICodeModel> Children { get; set; } = [];
    public bool HasChildren { get; set; }

    public int SeqNo { get; set; }

    public ICodeModel? Parent { get; set; }

    public virtual void AddChild(ICodeModel child)
    {
        if (child == null) throw new ArgumentNullException(nameof(child));

        // Contains uses Equals, which is reference equality unless overridden. Adding the same
        // child twice does nothing on the second call.
        if (Children.Contains(child)) { return; }

        Children.Add(child);
        child!.Parent = this;

        // Update HasChildren whenever a child is added
        HasChildren = Children.Count > 0;
    }

    public virtual bool RemoveChild(ICodeModel child)
    {
        if (child == null) throw new ArgumentNullException(nameof(child));

        // If the child is not in the list, the method returns false and leaves the child's Parent
        // untouched.
        bool removed = Children.Remove(child);
        if (removed)
        {
            child!.Parent = null;
            // Update HasChildren whenever a child is removed
            HasChildren = Children.Count > 0;
        }

        return removed;
    }
}
