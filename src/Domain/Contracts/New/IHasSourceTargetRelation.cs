namespace FenlaLin.Domain.Contracts.New;

/// <summary>
/// Defines strongly-typed navigation properties for both sides.
/// </summary>
public interface IHasSourceTargetRelation<TSource, TTarget>
{
	/// <summary>
	/// Navigation properties for both ends of a source/target link.
	/// </summary>
	TSource Source { get; set; }
	TTarget Target { get; set; }
}
