/*
 * Links to another record by an entity type name and an optional entity id.
 */
namespace FenlaLin.Domain.Contracts;
public interface IJoinEntity
{
    string EntityType { get; set; }
    Guid? EntityId { get; set; }
}
