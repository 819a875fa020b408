/*
 * Adds typed layers over CodeModelBase. The first layer adds an Id of the key type. The second
 * layer exposes Parent and Children typed as T, while the links themselves stay stored in the
 * untyped base members.
 */
namespace FenlaLin.Api.Services.CodeGeneration.New;

public abstract class CodeModelBase<TKey> : CodeModelBase, ICodeModel<TKey>
{
    public TKey Id { get; set; }
}

public abstract class CodeModelBase<T, TKey> : CodeModelBase<TKey>, ICodeModel<T, TKey> where T : class, ICodeModel<TKey>
{
    public new T? Parent
    {
        // The cast uses 'as', so a parent of another type reads as null even though base.Parent is
        // set.
        get => base.Parent as T;
        set => base.Parent = value;
    }

    /// <summary>
    /// Builds a new filtered list on every read. Adding to that list does not change the model, so
    /// use AddChild instead.
    /// </summary>
    public new List<T> Children => base.Children.OfType<T>().ToList();

    // Typed AddChild and RemoveChild for type safety
    public virtual void AddChild(T child) => base.AddChild(child);

    public virtual bool RemoveChild(T child) => base.RemoveChild(child);
}
