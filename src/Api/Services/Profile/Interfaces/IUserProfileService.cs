/*
 * A factory builds a profile service from a provider, given as a name or an enum, and an access
 * token; the service fetches the user's email.
 */
using FenlaLin.Domain.Enums;

namespace FenlaLin.Api.Services.Profile.Interfaces
{
    public interface IUserProfileService
    {
        Task<string> GetUserEmailAsync();
    }

    public interface IUserProfileServiceFactory
    {
        IUserProfileService CreateProfileService(string provider, string accessToken);
        IUserProfileService CreateProfileService(StorageProvider provider, string accessToken);
    }
}
