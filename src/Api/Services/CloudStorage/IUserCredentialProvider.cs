/*
 * Contract returning a Google OAuth UserCredential for a user name, or null when none is
 * available.
 */
using Google.Apis.Auth.OAuth2;

namespace FenlaLin.Api.Services.CloudStorage
{
    public interface IUserCredentialProvider
    {
        UserCredential? GetUserCredential(string userName);
    }
}
