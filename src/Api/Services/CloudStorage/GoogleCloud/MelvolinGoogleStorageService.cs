/*
 * Builds a Google Cloud Storage client from service-account credential JSON found in configuration
 * or the environment. The constructor stores the configuration and logger, then calls
 * RefreshTokenIfExpired. That method calls CreateService only while StorageClient is null, so each
 * instance makes its client once. CreateService gets the credential text from
 * GetGoogleTranslationCredentials, passes it to GoogleCredential.FromJson and creates
 * StorageClient from the result. RefreshAccessTokenAsync does nothing.
 */
using Google.Apis.Auth.OAuth2;
using Google.Cloud.Storage.V1;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Logging;
using System.Security.Cryptography;
using FenlaLin.Common.Constants;
using FenlaLin.Common.Enums;
using FenlaLin.Common.ErrorHandling.Exceptions;
using FenlaLin.Domain.Models;
using FenlaLin.Domain.Models.Miscellaneous;
using FenlaLin.Domain.Models.Storage;

namespace FenlaLin.Api.Services.CloudStorage.GoogleCloud
{
    public class MelvolinGoogleStorageService : GoogleCloudStorageProvider
    {
        private readonly IConfiguration _configuration;
        private readonly ILogger _logger;

        public MelvolinGoogleStorageService(
            TokenHeaderModel model,
            IConfiguration configuration,
            ILogger<StorageFactory> logger) 
            : base(model, configuration)
        {
            // Both fields must be set before RefreshTokenIfExpired runs below, because creating
            // the client reads configuration and logs through them.
            _configuration = configuration;
            _logger = logger;

            // The returned Task is not awaited, but this override finishes synchronously, so the
            // client already exists when the constructor returns.
            RefreshTokenIfExpired();
        }

        /// <summary>
        /// Looks in three places and stops at the first non-empty value: the
        /// GOOGLE_TRANSLATION_CREDENTIALS configuration key, then the configuration key named after
        /// the JSON file, then an environment variable with that same name. The value must be the
        /// JSON content itself, not a path, since CreateService passes it straight to FromJson.
        /// </summary>
        private string GetGoogleTranslationCredentials()
        {
            string googleTranslationCredentialsFile = string.Empty;
            try
            {
                try
                {
                    googleTranslationCredentialsFile = _configuration["GOOGLE_TRANSLATION_CREDENTIALS"];
                    _logger.LogDebug("Loading configuration GOOGLE_TRANSLATION_CREDENTIALS via IConfiguration");
                }
                catch (Exception ex)
                {
                    _logger.LogError(ex, "Error thrown while reading _configuration[\"GOOGLE_TRANSLATION_CREDENTIALS\"]");
                }

                if (googleTranslationCredentialsFile.IsNullOrEmpty())
                {
                    try
                    {
                        googleTranslationCredentialsFile = _configuration["google-translation-credentials-file.json"];
                        _logger.LogDebug("Loading configuration google-translation-credentials-file.json via IConfiguration");
                    }
                    catch (Exception ex)
                    {
                        _logger.LogError(ex, "Error thrown while reading _configuration[\"google-translation-credentials-file\"]");
                    }
                }

                if (googleTranslationCredentialsFile.IsNullOrEmpty())
                {
                    googleTranslationCredentialsFile = Environment.GetEnvironmentVariable("google-translation-credentials-file.json");
                    _logger.LogDebug("Loading configuration google-translation-credentials-file.json via IConfiguration");
                }

                // A missing value is only logged here; the empty or null result is still returned
                // to the caller.
                if (googleTranslationCredentialsFile.IsNullOrEmpty())
                {
                    _logger.LogError("Loading configuration via IConfiguration and Environment is failed");
                }
                // Logs only whether a value was found, never the credential text.
                _logger.LogInformation("GOOGLE_TRANSLATION_CREDENTIALS loaded : " + !googleTranslationCredentialsFile.IsNullOrEmpty());

                return googleTranslationCredentialsFile;
            }
            catch (Exception ex)
            {
                // Any failure the inner catches do not handle is logged and rethrown, so client
                // creation stops instead of going on without credentials.
                _logger.LogError(ex, "Error thrown while reading Environment.GetEnvironmentVariable(\"google-translation-credentials-file\")");
                _logger.LogError(ex, "Error while creating instance of MelvolinGoogleStorageService");
                _logger.LogInformation("GOOGLE_TRANSLATION_CREDENTIALS loaded : " + !googleTranslationCredentialsFile.IsNullOrEmpty());
                throw;
            }
        }

        protected override void CreateService()
        {
            var credential = GoogleCredential.FromJson(GetGoogleTranslationCredentials());
            StorageClient = StorageClient.Create(credential);
        }

        protected override void SetConfigurations()
        {
        }

        protected override Task RefreshTokenIfExpired()
        {
            // Once StorageClient exists, later calls return at once without rebuilding it.
            if (StorageClient == null)
            {
                CreateService();
            }
            return Task.CompletedTask;
        }

        protected override Task RefreshAccessTokenAsync()
        {
            // no need to refresh it manually
            return Task.CompletedTask;
        }
    }
}
