/*
 * Wraps a Cloud Translation v3 client for single-text translation, language detection and
 * long-running batch translation of Cloud Storage files. The client is built once in the
 * constructor from a credential JSON found by a chain of configuration and environment lookups,
 * and every later call reuses it. Batch translation starts an operation and polls it once. The
 * caller then passes the operation name to CheckBatchTranslationStatusAsync to poll again.
 * TranslationExtensions turns an operation snapshot into the domain TranslationResponse, keeping
 * its name so status can be requested later.
 */
using Google.Api.Gax.ResourceNames;
using Google.Cloud.Translate.V3;
using Google.LongRunning;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using FenlaLin.Common.Extensions;
using FenlaLin.Domain.Models.Google;
using FenlaLin.Domain.Services.Google;
using FenlaLin.Domain.Services.Google.Models;

namespace FenlaLin.Api.Services.CloudStorage.Translation;

public class GoogleCloudTranslationService : ITranslationService
{
    private readonly TranslationServiceClient _translationService;
    private readonly Microsoft.Extensions.Configuration.IConfiguration _configuration;

    public GoogleCloudTranslationService(Microsoft.Extensions.Configuration.IConfiguration configuration)
    {
        _configuration = configuration;
        // Credentials are resolved here, so a missing or unparsable credential fails construction
        // rather than the first request.
        _translationService = ConfigureTranslationClient(configuration);
    }

    public string TranslateText(string project, string content, string targetLanguageCode, string sourceLanguageCode = null)
    {
        // An empty string is rejected the same way as null, both with ArgumentNullException.
        if (string.IsNullOrEmpty(project))
            throw new System.ArgumentNullException("project");

        else if (string.IsNullOrEmpty(content))
            throw new System.ArgumentNullException("content");

        TranslateTextRequest request = new()
        {
            Parent = project,
            Contents = { content },
            MimeType = "text/plain",
            TargetLanguageCode = targetLanguageCode
        };
        // With no source code set, the request leaves the source language to the service to
        // detect.
        if (!string.IsNullOrEmpty(sourceLanguageCode))
            request.SourceLanguageCode = sourceLanguageCode;

        var translationResponse = _translationService.TranslateText(request);
        // Only the first translation is returned, since one content string was sent. If the
        // response has none, the result is null.
        return translationResponse.Translations.FirstOrDefault()?.TranslatedText;
    }

    public async Task<List<FenlaLin.Domain.Models.Google.DetectedLanguage>> DetectLanguageAsync(string project, string content)
    {
        DetectLanguageRequest request = new()
        {
            Content = content, Parent = project
        };
        var detectedLanguagesResponse = await _translationService.DetectLanguageAsync(request);
        // Each detected language is copied property by property into the domain type, keeping the
        // service's order.
        return detectedLanguagesResponse.Languages.Select(f =>
        {
            return f.CopyProperties<FenlaLin.Domain.Models.Google.DetectedLanguage>();
        }).ToList();
    }

    public async Task<string> TranslateTextAsync(string project, string content, string targetLanguageCode, string sourceLanguageCode = null)
    {
        if (string.IsNullOrEmpty(project))
            throw new System.ArgumentNullException("project");

        else if (string.IsNullOrEmpty(content))
            throw new System.ArgumentNullException("content");

        TranslateTextRequest request = new()
        {
            Parent = project,
            Contents = { content },
            MimeType = "text/plain",
            TargetLanguageCode = targetLanguageCode
        };
        // Unlike the synchronous overload, a source equal to the target is dropped. For example,
        // source "en" with target "en" sends no source code.
        if (!string.IsNullOrEmpty(sourceLanguageCode) && sourceLanguageCode != targetLanguageCode)
            request.SourceLanguageCode = sourceLanguageCode;

        var translationResponse = await _translationService.TranslateTextAsync(request);
        return translationResponse.Translations.FirstOrDefault()?.TranslatedText;
    }

    /// <summary>
    /// Batch Translate Text
    /// </summary>
    /// <param name="project"></param>
    /// <param name="inputPath"></param>
    /// <param name="outputPath"></param>
    /// <param name="sourceLanguageCode"></param>
    /// <param name="targetLanguageCodes"></param>
    /// <returns>TranslationResponse</returns>
    public async Task<TranslationResponse> BatchTranslateTextAsync(string project, string inputPath, string outputPath, string sourceLanguageCode, params string[] targetLanguageCodes)
    {
        FenlaLin.Common.Constants.Validate.ThrowIfNullArgument(project, nameof(project));
        FenlaLin.Common.Constants.Validate.ThrowIfNullArgument(inputPath, nameof(inputPath));
        FenlaLin.Common.Constants.Validate.ThrowIfNullArgument(outputPath, nameof(outputPath));

        // A null or empty target list is rejected, since the batch request needs at least one
        // target.
        if (targetLanguageCodes == null || targetLanguageCodes.Length == 0)
            throw new System.ArgumentNullException(nameof(targetLanguageCodes));

        BatchTranslateTextRequest request = new()
        {
            Parent = project,
            TargetLanguageCodes = { targetLanguageCodes },
            InputConfigs = { new InputConfig() { GcsSource = new GcsSource() { InputUri = inputPath } } },
            OutputConfig = new OutputConfig() { GcsDestination = new GcsDestination() { OutputUriPrefix = outputPath } }
        };
        // The source is omitted when it appears among the targets. For example, source "de" with
        // targets {"de","fr"} sends no source code.
        if (!string.IsNullOrEmpty(sourceLanguageCode) && !targetLanguageCodes.Contains(sourceLanguageCode))
            request.SourceLanguageCode = sourceLanguageCode;

        // Call the API to start the batch translation process
        // https://cloud.google.com/dotnet/docs/reference/Google.LongRunning/latest/Google.LongRunning.Operation-1?utm_source=copilot.com
        // https://cloud.google.com/dotnet/docs/reference/Google.Cloud.Translate.V3/latest/Google.Cloud.Translate.V3.TranslationServiceClient#Google_Cloud_Translate_V3_TranslationServiceClient_BatchTranslateText_Google_Cloud_Translate_V3_BatchTranslateTextRequest_Google_Api_Gax_Grpc_CallSettings_
        try
        {
            // Starting the operation returns as soon as it is accepted. The single poll that
            // follows refreshes its state once without waiting, so the result is often still
            // incomplete and carries the operation name for later checks.
            Operation<BatchTranslateResponse, BatchTranslateMetadata> response = await _translationService.BatchTranslateTextAsync(request);
            response = await _translationService.PollOnceBatchTranslateTextAsync(response.Name);

            return response.ToTranslationResponse();
        }
        catch (System.Exception e)
        {
            // Any failure, including one while starting, becomes an incomplete response holding
            // only the message, with no operation name.
            return new TranslationResponse() { IsCompleted = false, Exception = e.Message };
        }
    }

    /// <summary>
    /// Check the status of a batch translation
    /// </summary>
    /// <param name="operationName"></param>
    /// <returns></returns>
    public async Task<TranslationResponse> CheckBatchTranslationStatusAsync(string operationName)
    {
        // One poll with no waiting. The returned snapshot may still be running.
        Operation<BatchTranslateResponse, BatchTranslateMetadata> response = await _translationService.PollOnceBatchTranslateTextAsync(operationName);

        return response.ToTranslationResponse();
    }

    private TranslationServiceClient ConfigureTranslationClient(Microsoft.Extensions.Configuration.IConfiguration configuration)
    {
        var credentials = Google.Apis.Auth.OAuth2.GoogleCredential.FromJson(GetGoogleTranslationCredentials());
        TranslationServiceClientBuilder builder = new()
        {
            GoogleCredential = credentials,
            // Unset means the public service.
            Endpoint = configuration["GOOGLE_TRANSLATION_ENDPOINT"]
        };
        return builder.Build();
    }

    private string GetGoogleTranslationCredentials()
    {
        // Lookup order is the GOOGLE_TRANSLATION_CREDENTIALS configuration key, then the
        // configuration key named like the JSON file, then an environment variable of that same
        // name. Each step runs only if the previous ones produced null or empty.
        string googleCreadentials = string.Empty;
        var logger = Serilog.Log.Logger;
        try
        {
            try
            {
                googleCreadentials = _configuration["GOOGLE_TRANSLATION_CREDENTIALS"];
                // The information message is logged whether or not the key held a value.
                logger.Information("Loading configuration GOOGLE_TRANSLATION_CREDENTIALS via IConfiguration");
            }
            catch (System.Exception ex)
            {
                logger.Error(ex, "Error thrown while reading _configuration[\"GOOGLE_TRANSLATION_CREDENTIALS\"]");
            }

            try
            {
                //look at the root for the secrets the path for gcloud push
                if (FenlaLin.Common.Constants.Validate.IsNullOrEmpty(googleCreadentials))
                {
                    //Local server
                    googleCreadentials = _configuration["google-translation-credentials-file.json"];
                    logger.Information("Loading configuration google-translation-credentials-file.json via IConfiguration");
                }
            }
            catch (System.Exception ex)
            {
                logger.Error(ex, "Error thrown while reading _configuration[\"google-translation-credentials-file\"]");
            }

            if (FenlaLin.Common.Constants.Validate.IsNullOrEmpty(googleCreadentials))
            {
                googleCreadentials = System.Environment.GetEnvironmentVariable("google-translation-credentials-file.json");
                logger.Information("Loading configuration google-translation-credentials-file.json via IConfiguration");
            }

            // A missing credential is only logged here. Execution continues and the value is still
            // returned.
            if (FenlaLin.Common.Constants.Validate.IsNullOrEmpty(googleCreadentials))
                logger.Error($"Loading configuration via IConfiguration and Environment is failed");

            // Only the first five characters are written to the log.
            logger.Information($"GOOGLE_TRANSLATION_CREDENTIALS value is : {googleCreadentials.Substring(0, 5)}");
            return googleCreadentials;
        }
        catch (System.Exception ex)
        {
            logger.Error(ex, "Error thrown while reading Environment.GetEnvironmentVariable(\"google-translation-credentials-file\")");
            logger.Error(ex, "Error while creating instance of MelvolinGoogleStorageService");
            logger.Information($"GOOGLE_TRANSLATION_CREDENTIALS value is : {googleCreadentials.Substring(0, 5)}");
            // After logging, the original exception is rethrown, so it propagates out of the
            // constructor.
            throw;
        }
    }
}

public static class TranslationExtensions
{
    /// <summary>
    /// Maps a single operation snapshot. Result is filled only when the operation is complete and
    /// has no exception. Otherwise it stays null.
    /// </summary>
    public static TranslationResponse ToTranslationResponse(this Google.LongRunning.Operation<BatchTranslateResponse, BatchTranslateMetadata> response)
    {
        var translationResponse = new TranslationResponse()
        {
            OperationName = response.Name,
            Exception = response?.Exception?.Message,
            IsCompleted = response.IsCompleted,
            Result = (response.IsCompleted && response?.Exception == null) ? response?.Result?.ToBatchTranslationResult() : null
        };
        // An operation that finished with an error is reported as not completed. Callers then see
        // IsCompleted true only for a successful finish.
        if (translationResponse.Exception != null)
            translationResponse.IsCompleted = false;

        return translationResponse;
    }
    /// <summary>
    /// Only the submit and end timestamps are carried over. Each is converted from a protobuf
    /// Timestamp to a UTC DateTime.
    /// </summary>
    public static BatchTranslationResult ToBatchTranslationResult(this BatchTranslateResponse response)
    {
        return new BatchTranslationResult()
        {
            SubmitTime = response.SubmitTime.ToDateTime(),
            EndTime = response.EndTime.ToDateTime()
        };
    }
}
