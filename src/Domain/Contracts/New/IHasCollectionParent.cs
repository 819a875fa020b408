namespace FenlaLin.Domain.Contracts.New;

/// <summary>
/// Defines a strongly-typed parent reference.
/// </summary>
public interface IHasCollectionParent<TParent>
{
	/// <summary>
	/// The one side of a one-to-many link.
	/// </summary>
	TParent Parent { get; set; }
}
