/*
 * Database operation kinds, with None at 0, that the repository sync methods take to choose an
 * operation.
 */
namespace FenlaLin.Domain.Contracts
{
    public enum DBOperationType
    {
        None,
        Add,
        Update,
        Delete,
        Patch,
        FetchThenPath
    }
}
