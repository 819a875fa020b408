/*
 * Finds the signed-in user's email for a Google access token. It first asks the People API for the
 * primary address of "people/me". When that call fails or yields no primary address, it asks the
 * OAuth2 userinfo endpoint with the same token as a bearer header. The token is stored so the
 * fallback can reuse it.
 */
using Google.Apis.Auth.OAuth2;
using Google.Apis.PeopleService.v1;
using Google.Apis.Services;
using System;
using System.Linq;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using FenlaLin.Api.Services.Profile.Interfaces;
using FenlaLin.Common.Extensions;

namespace FenlaLin.Api.Services.Profile;

public class GoogleUserProfileService : IUserProfileService
{
    private readonly PeopleServiceService _service;
    private readonly string _accessToken;
    public GoogleUserProfileService(string accessToken)
    {
        _accessToken = accessToken;
        _service = InitializeService(accessToken);
    }

    private PeopleServiceService InitializeService(string accessToken)
    {
        return new PeopleServiceService(new BaseClientService.Initializer
        {
            HttpClientInitializer = GoogleCredential.FromAccessToken(accessToken),
        });
    }
    private class UserInfoResponse
    {
        public string Email { get; set; }
    }


    public async Task<string> GetUserEmailAsync()
    {
        try
        {
            var request = _service.People.Get("people/me");
            var profile = await request.ExecuteAsync();
            // Metadata.Primary is a nullable bool, so only addresses explicitly marked primary
            // qualify. If there are no addresses or none is primary, the result is null.
            var email = profile.EmailAddresses?.FirstOrDefault(e => e.Metadata.Primary == true)?.Value;

            // An empty or missing primary email also triggers the userinfo fallback, not only an
            // exception.
            return string.IsNullOrEmpty(email) ? await GetUserEmailFromUserInfoEndpoint() : email;
        }
        catch
        {
            // Every exception from the People API call lands here, so the caller gets the fallback
            // result instead of the error.
            return await GetUserEmailFromUserInfoEndpoint();
        }
    }

    private async Task<string> GetUserEmailFromUserInfoEndpoint()
    {
        // A new client is made per call and disposed when the method ends.
        using var httpClient = new System.Net.Http.HttpClient();
        httpClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", _accessToken);

        var response = await httpClient.GetAsync("https://www.googleapis.com/oauth2/v2/userinfo");
        if (response.IsSuccessStatusCode)
        {
            var body = await response.Content.ReadAsStringAsync();
            var userInfo = body.Deserialize<UserInfoResponse>(true);
            return userInfo.Email;
        }

        // A non-success status, such as an expired token, gives null rather than an exception.
        return null;
    }

}
