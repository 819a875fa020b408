namespace FenlaLin.Domain.Contracts.New;

/// <summary>
/// Defines only the target (right) side key.
/// </summary>
public interface IHasTargetKey<TTargetKey>
{
	/// <summary>
	/// Right-side key of a source/target link.
	/// </summary>
	TTargetKey TargetId { get; set; }
}
