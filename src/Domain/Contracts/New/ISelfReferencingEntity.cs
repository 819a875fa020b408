using System.Collections.Generic;

namespace FenlaLin.Domain.Contracts.New;

/// <summary>
/// Base contract for self-referencing entities.
/// Examples: Category, OrganizationOfWork, ProductItem.
/// </summary>
public interface ISelfReferencingEntity<TSelf, TKey>
	where TSelf : class
{
	/// <summary>
	/// Parent entity reference (null if root).
	/// </summary>
	TKey ParentId { get; set; }

	/// <summary>
	/// The associated parent entity (if loaded).
	/// </summary>
	public TSelf Parent { get; set; }

	/// <summary>
	/// Collection of child contracts.
	/// </summary>
	ICollection<TSelf> Children { get; set; }
}
