/*
 * Holds the addresses, subject and body of an email, with a flag saying whether the body is HTML.
 */
namespace FenlaLin.Api.Middleware;

public class EmailModel
{
    public string? To { get; set; }
    public string? From { get; set; }
    public string? Cc { get; set; }
    public string? BCc { get; set; }
    public string? Subject { get; set; }
    public string? Body { get; set; }
    public bool IsHtmlBody { get; set; }
}
