/*
 * An exception that carries an HTTP status code alongside its message, read back through Status.
 */
using System.Net;

namespace FenlaLin.Api.Infrastructure;

public class HttpStatusException : Exception
{
    public HttpStatusException(HttpStatusCode status, string msg) : base(msg)
    {
        Status = status;
    }

    public HttpStatusCode Status { get; private set; }

}
