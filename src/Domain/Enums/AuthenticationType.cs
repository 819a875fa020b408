/*
 * Caller authentication level; None, which is zero, is the default.
 */
namespace FenlaLin.Domain.Enums;

public enum AuthenticationType
{
    None = 0,
    Anonymous = 1,
    Authenticated = 2,
}
