/*
 * Login provider name for employee logins, with a value equal to its name.
 */
namespace FenlaLin.Common.Constants;

public static class LoginProviders
{
    public const string EmployeeLogin = "EmployeeLogin";
}
