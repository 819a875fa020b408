/*
 * Rebuilds a task's stored message: the raw string when no type is recorded, null when it is
 * empty, otherwise deserialized into the named type.
 */
using FenlaLin.Common.Extensions;
using FenlaLin.Domain.Entities.Common;

namespace FenlaLin.Api.Services;

public static class BackgroundServiceExtensions
{
    public static object? GetMessage(this BackgroundTaskStatus status)
    {
        if (string.IsNullOrEmpty(status.MessageType))
            return status.Message;

        if (string.IsNullOrEmpty(status.Message))
            return null;

        Type? messageType = Type.GetType(status.MessageType!);

        return status.Message.Deserialize(messageType, true);
    }
}
