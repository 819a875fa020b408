/*
 * A raw specification value stored as a string and tied to a specification id.
 */
namespace FenlaLin.Domain.Contracts;
public interface ISpecValue
{
    long SpecificationId { get; set; }
    string Value { get; set; }
}
