/*
 * An IMessage that also carries an optional untyped Entity object.
 */
namespace FenlaLin.Domain.Contracts
{
    public interface IRequestResponse : IMessage
    {
        object? Entity { get; set; }
    }
}
