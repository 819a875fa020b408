/*
 * Claim key constants whose values match their names, plus a generic contract for registering an
 * async callback that receives a T and a string.
 */
using Microsoft.AspNetCore.Http;

namespace FenlaLin.Api.Infrastructure
{
    public static class AppClaims
    {
        public const string UserId = "UserId";
        public const string Username = "Username";
        public const string Firstname = "Firstname";
        public const string Lastname = "Lastname";
        public const string CompanyId = "CompanyId";
    }

    public interface IProxyHook<T>
    {
        void SetNavigationHook(Func<T, string, Task> onNavigationAccess);
    }
}
