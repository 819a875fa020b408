namespace FenlaLin.Domain.Contracts.New;

/// <summary>
/// Defines only the FK to the parent.
/// </summary>
public interface IHasParentKey<TKey>
{
	/// <summary>
	/// Parent foreign key without a navigation property.
	/// </summary>
	TKey ParentKey { get; set; }
}
