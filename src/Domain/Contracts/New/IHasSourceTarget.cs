namespace FenlaLin.Domain.Contracts.New;

/// <summary>
/// An edge with both a source key and a target key.
/// </summary>
public interface IHasSourceTarget<TSourceKey, TTargetKey> : IHasSourceKey<TSourceKey>, IHasTargetKey<TTargetKey>
{
}
