/*
 * An entity type name together with its data held in the EntityData string.
 */
namespace FenlaLin.Domain.Contracts
{
    public interface IJsonEntity : IJsonEntityType
    {
        string EntityData { get; set; }
    }
}
