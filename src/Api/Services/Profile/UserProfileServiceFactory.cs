/*
 * Picks the profile service that reads the user's email for a given provider and access token.
 * Providers can be named by a case-insensitive string or by a StorageProvider value. Unknown names
 * and unsupported values throw.
 */
using System;
using FenlaLin.Api.Services.Azure;
using FenlaLin.Api.Services.OAuth.GitHub;
using FenlaLin.Api.Services.Profile.Interfaces;
using FenlaLin.Domain.Enums;

namespace FenlaLin.Api.Services.Profile;

public class UserProfileServiceFactory : IUserProfileServiceFactory
{
    public IUserProfileService CreateProfileService(string provider, string accessToken)
    {
        // A null provider string fails here on ToLower. "Microsoft" and "azure" both match after
        // lowering, so "Azure" also gives the Azure service.
        switch (provider.ToLower())
        {
            case "google":
                return new GoogleUserProfileService(accessToken);
            case "microsoft":
            case "azure":
                return new AzureUserProfileService(accessToken);
            default:
                throw new ArgumentException("Unknown provider");
        }
    }
    public IUserProfileService CreateProfileService(StorageProvider provider, string accessToken)
    {
        // Unlike the string overload, this one also covers GitHub. LocalFileSystem and unlisted
        // values throw NotImplementedException with the value's name.
        switch (provider)
        {
            case StorageProvider.OneDrive:
                return new AzureUserProfileService(accessToken);
            case StorageProvider.GoogleDrive:
            case StorageProvider.GoogleCloudStorage:
                return new GoogleUserProfileService(accessToken);
            case StorageProvider.GitHub:
                return new GitHubUserProfileService(accessToken);
            case StorageProvider.LocalFileSystem:
            default:
                throw new NotImplementedException(provider.ToString());
        }
    }
}
