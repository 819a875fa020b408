/*
 * Exposes the current request's user through IAppPrincipal by reading claims from one principal:
 * the one built by SetPrincipal if it has been called, otherwise the HTTP context's user. Every
 * property reads through User, so after SetPrincipal all later reads on this instance see the
 * built claims. Ids that are missing or are not Guids come back as Guid.Empty. SendExceptionEmail
 * looks up its services only when it is called.
 */
using System.Security.Claims;
using System.Security.Principal;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Options;
using FenlaLin.Common.Constants;
using FenlaLin.Domain.Models.Options;
using FenlaLin.Infrastructure.Communication;

namespace FenlaLin.Business.AppSecurity
{
    /// <summary>
    /// The signed-in user of the current request, read from the token's claims: "sub" is the user
    /// id, "CompanyId" the company. SetPrincipal replaces the request's user for this instance.
    /// </summary>
    public class AppPrincipal : IAppPrincipal
    {
        private readonly IHttpContextAccessor _httpContextAccessor;
        private readonly IServiceProvider _provider;
        private ClaimsPrincipal _principal;

        public AppPrincipal(IHttpContextAccessor httpContextAccessor, IServiceProvider provider)
        {
            _httpContextAccessor = httpContextAccessor;
            _provider = provider;
        }

        /// <summary>
        /// A principal set by SetPrincipal wins. With neither that nor an HTTP context, User is
        /// null, and the properties give null, false or Guid.Empty.
        /// </summary>
        private ClaimsPrincipal User => _principal ?? _httpContextAccessor?.HttpContext?.User;

        private string FindFirst(string claimType) => User?.FindFirst(claimType)?.Value;

        public IIdentity Identity => User?.Identity;

        public bool IsInRole(string role) => User?.IsInRole(role) ?? false;

        public Guid UserId => Guid.TryParse(FindFirst("sub"), out var id) ? id : Guid.Empty;

        /// <summary>
        /// The "name" claim comes first. Identity.Name is the fallback, and it depends on the
        /// identity's name claim type.
        /// </summary>
        public string Username => FindFirst("name") ?? Identity?.Name;

        public string Firstname => FindFirst("given_name");

        public string Surname => FindFirst("family_name");

        public Guid CompanyId => Guid.TryParse(FindFirst(EmploymentClaimTypes.CompanyId), out var id) ? id : Guid.Empty;

        /// <summary>
        /// Mails the exception to the application's own sender address; does nothing when no e-mail
        /// service or sender address is configured.
        /// </summary>
        public Task SendExceptionEmail(Exception ex)
        {
            // GetService returns null for a service that is not registered, and the check below
            // turns that into a no-op.
            var emailService = _provider.GetService<IEmailService>();
            var to = _provider.GetService<IOptionsMonitor<EmailOptions>>()?.CurrentValue?.FromEmail;
            if (emailService == null || string.IsNullOrEmpty(to))
                return Task.CompletedTask;
            return emailService.SendEmailAsync(to, $"Exception for user {Username} ({UserId}): {ex.Message}", ex.ToString(), false);
        }

        public IPrincipal SetPrincipal(int userId, string username, string firstname, string surname, int companyId)
        {
            // Passing an authentication type makes IsAuthenticated true. Name claim type "name"
            // lets Identity.Name read the username. No role claims are added, so IsInRole is false
            // for every role.
            _principal = new ClaimsPrincipal(new ClaimsIdentity(new[]
            {
                new Claim("sub", userId.ToString()),
                new Claim("name", username ?? string.Empty),
                new Claim("given_name", firstname ?? string.Empty),
                new Claim("family_name", surname ?? string.Empty),
                new Claim(EmploymentClaimTypes.CompanyId, companyId.ToString())
            }, "AppPrincipal", "name", ClaimTypes.Role));
            return _principal;
        }
    }
}
