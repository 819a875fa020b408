/*
 * The smallest contract here: anything that exposes a Guid Id.
 */
namespace FenlaLin.Domain.Contracts;
public interface IFutureRequest
{
    Guid Id { get; set; }
}
