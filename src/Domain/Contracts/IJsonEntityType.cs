/*
 * Root of the JSON contracts, holding only the entity type name string.
 */
namespace FenlaLin.Domain.Contracts;
public interface IJsonEntityType
{
    string EntityType { get; set; }
}
