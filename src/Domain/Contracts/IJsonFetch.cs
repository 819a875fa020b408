/*
 * Identifies a row to fetch by its entity type, a key of type TKey, and a table name.
 */
namespace FenlaLin.Domain.Contracts
{
    public interface IJsonFetch<TKey> : IJsonEntityType
    {
        TKey EntityId { get; set; }
        string TableName { get; set; }
    }
}
