/*
 * A read-only description of a primary key as strings: the key type, the key name and the key
 * value.
 */
namespace FenlaLin.Domain.Contracts
{
    public interface IJsonQuery : IJsonEntityType
    {
        string PkType { get; }
        string PkName { get; }
        string PkValue { get; }
    }
}
