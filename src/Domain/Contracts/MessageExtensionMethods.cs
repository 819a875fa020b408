/*
 * Extension helpers that stamp an IMessage with a success or failure flag and a fixed text. Each
 * mutates the given instance and returns it, so calls can be chained. They also build a new string
 * message from an exception, and convert a status into typed data-carrying or response messages
 * through CopyProperties.
 */
using FenlaLin.Common.Extensions;
using FenlaLin.Domain.Services.Google.Models;

namespace FenlaLin.Domain.Contracts;
public static class MessageExtensionMethods
{
    /// <summary>
    /// These three methods do identical work: each sets the success flag and the same text on the
    /// same instance.
    /// </summary>
    public static IMessage CreateSuccessMessage(this IMessage message)
    {
        message.IsSuccessfullyCompleted = true;
        message.Message = "Process successfully completed";
        return message;
    }

    public static IMessage ProcessSuccessFullyCompleted(this IMessage message)
    {
        message.IsSuccessfullyCompleted = true;
        message.Message = "Process successfully completed";

        return message;
    }
    public static IMessage ToSuccessful(this IMessage message)
    {
        message.IsSuccessfullyCompleted = true;
        message.Message = "Process successfully completed";

        return message;
    }

    public static IMessage ToRecordNotFound(this IMessage message)
    {
        message.IsSuccessfullyCompleted = false;
        message.Message = "Record Not found";
        return message;
    }

    public static IMessage ToError(this IMessage message)
    {
        message.IsSuccessfullyCompleted = false;
        message.Message = "Process is failed to complete";
        return message;
    }

    /// <summary>
    /// Keeps only the exception's message text and discards its stack trace; the overload below
    /// keeps the stack trace.
    /// </summary>
    public static IMessage ToException(this IMessage message, Exception ex)
    {
        message.IsSuccessfullyCompleted = false;
        message.Message = ex.Message;
        return message;
    }


    /// <summary>
    /// Returns a new message rather than mutating one. Data holds the stack trace, which is null
    /// for an exception that was never thrown.
    /// </summary>
    public static IMessage<string> ToException(this Exception exception)
    {
        return new MessageStatus<string>
        {
            IsSuccessfullyCompleted = false,
            Message = exception.Message,
            Data = exception.StackTrace
        };
    }


    public static IMessage ToNotImplementedMethod(this IMessage message, string methodName)
    {
        message.IsSuccessfullyCompleted = false;
        message.Message = "The method " + methodName + " is not implemented";
        return message;
    }

    /// <summary>
    /// Status fields are copied into a new RequestStatus&lt;T&gt;, so the original message is left
    /// unchanged; data is then attached to the copy.
    /// </summary>
    public static RequestStatus<T> ToDataMessage<T>(this IMessage message, T data) where T : class
    {

        var newMessage = message.CopyProperties<RequestStatus<T>>();
        newMessage.Data = data;
        return newMessage;
    }
    /// <summary>
    /// Same copy without data, so Data stays whatever CopyProperties leaves it as.
    /// </summary>
    public static IMessage<T> ToDataMessage<T>(this IMessage message) where T : class
    {
        return message.CopyProperties<RequestStatus<T>>();
    }

    public static TranslationCsvFileResponse ToTranslationCsvFileResponse(this IMessage message)
    {
        return message.CopyProperties<TranslationCsvFileResponse>();
    }
}
