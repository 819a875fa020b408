/*
 * Starts an import as a Task that takes a cancellation token.
 */
namespace FenlaLin.Domain.Contracts;
public interface ISyncImportService
{
    Task InitiateImport(CancellationToken cancellationToken);
}
