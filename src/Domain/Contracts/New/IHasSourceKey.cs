namespace FenlaLin.Domain.Contracts.New;

/// <summary>
/// Defines only the source (left) side key.
/// </summary>
public interface IHasSourceKey<TSourceKey>
{
	/// <summary>
	/// Left-side key of a source/target link.
	/// </summary>
	TSourceKey SourceId { get; set; }
}
