using FenlaLin.Domain.Contracts;

namespace FenlaLin.Component.Contracts;

/// <summary>
/// Reply of a consumer that handles a sub model (success flag, status code and message).
/// </summary>
public interface IRequestStatus : IMessage
{
}
