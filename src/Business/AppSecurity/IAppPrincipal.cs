/*
 * Extends IPrincipal with user and company identity, exception email reporting, and building a
 * principal from ids and names.
 */
using System.Security.Principal;

namespace FenlaLin.Business.AppSecurity
{
    public interface IAppPrincipal : IPrincipal
    {
        Guid UserId { get; }
        string Username { get; }
        string Firstname { get; }
        string Surname { get; }
        Guid CompanyId { get; }
        Task SendExceptionEmail(Exception ex);
        IPrincipal SetPrincipal(int userId, string username, string firstname, string surname, int companyId);
    }
}
