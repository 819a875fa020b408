/*
 * Status contracts shared across the domain, built on IMessage with its success flag, status code
 * and message text. The generic variants add typed Data. MessageStatus and RequestStatusData are
 * subclasses that add no members of their own.
 */
namespace FenlaLin.Domain.Contracts;

public interface IMessage
{
    bool IsSuccessfullyCompleted { get; set; }
    int StatusCode { get; set; }
    string? Message { get; set; }
    int? MessageLingoKey { get; set; }
    /// <summary>
    /// Static interface member, called as IMessage.Create&lt;T&gt;(). It needs T to have a public
    /// parameterless constructor, otherwise Activator throws at runtime.
    /// </summary>
    static IMessage Create<T>() where T : class, IMessage
    {
        return Activator.CreateInstance<T>();
    }
}

public interface IMessage<TData> : IMessage where TData : class
{
    TData? Data { get; set; }
    /// <summary>
    /// Always builds a MessageStatus&lt;TData&gt;. Data is assigned only when non-null, so omitting
    /// the argument leaves Data null.
    /// </summary>
    static IMessage<TData> Create(TData? data = null)
    {
        var message = Activator.CreateInstance<MessageStatus<TData>>();
        if (data is not null)
            message.Data = data;
        return message;
    }
}

public class RequestResponse : IRequestResponse, IMessage
{
    public bool IsSuccessfullyCompleted { get; set; }
    public int StatusCode { get; set; }
    public string? Message { get; set; }
    public int? MessageLingoKey { get; set; }
    public object? Entity { get; set; }
}

//RequestStatus
public class RequestStatus : IMessage
{
    public bool IsSuccessfullyCompleted { get; set; }
    public int StatusCode { get; set; }
    public string? Message { get; set; }
    public int? MessageLingoKey { get; set; }

}

//MessageStatus
public class MessageStatus : RequestStatus
{

}

//RequestStatus<T>
public class RequestStatus<T> : RequestStatus, IMessage<T> where T : class
{
    public T? Data { get; set; }
}


//MessageStatus<T>
public class MessageStatus<T> : RequestStatus<T>, IMessage<T> where T : class
{

}

//RequestStatusData
public class RequestStatusData : RequestStatus<object>
{

}
