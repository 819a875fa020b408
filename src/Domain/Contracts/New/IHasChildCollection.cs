using System.Collections.Generic;

namespace FenlaLin.Domain.Contracts.New;

/// <summary>
/// Defines a strongly-typed child relationship (one-to-many).
/// </summary>
public interface IHasChildCollection<TChild>
{
	/// <summary>
	/// The many side of a one-to-many link.
	/// </summary>
	ICollection<TChild> Children { get; set; }
}
