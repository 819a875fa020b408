/*
 * Scopes a record to a business by a long key.
 */
namespace FenlaLin.Domain.Contracts;

public interface IBusinessScoped
{
    long BusinessKey { get; set; }
}
