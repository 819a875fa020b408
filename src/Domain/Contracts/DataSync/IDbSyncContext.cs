/*
 * A save contract that takes a named-parameter dictionary and returns an integer.
 */
namespace FenlaLin.Domain.Contracts.DataSync;

public interface IDbSyncContext
{
	Task<int> SaveChangesAsync(Dictionary<string, object> parameters, CancellationToken cancellationToken = default);

}
