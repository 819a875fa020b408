// Stand-in for the package Google.Cloud.Translate.V3, which is not served here: only the types and members that
// src/Api/Services/CloudStorage/Translation/GoogleCloudTranslationService.cs calls. The client speaks the
// Cloud Translation v3 REST API (translateText, detectLanguage, batchTranslateText, operations) at Endpoint,
// authorising each call with the builder's GoogleCredential.
using System.Net.Http.Headers;
using System.Net.Http.Json;
using System.Text.Json;
using System.Text.Json.Serialization;
using Google.Apis.Auth.OAuth2;
using Google.LongRunning;
using Google.Protobuf;
using Google.Protobuf.Collections;
using Google.Protobuf.WellKnownTypes;

namespace Google.Cloud.Translate.V3;

public sealed class TranslationServiceClientBuilder
{
    public GoogleCredential GoogleCredential { get; set; }

    /// <summary>
    /// Base URL of the REST API; null means the public service.
    /// </summary>
    public string Endpoint { get; set; }

    public TranslationServiceClient Build() =>
        new(GoogleCredential, string.IsNullOrEmpty(Endpoint) ? "https://translation.googleapis.com" : Endpoint);
}

public class TranslationServiceClient
{
    private static readonly JsonSerializerOptions Json = new(JsonSerializerDefaults.Web)
    {
        DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull
    };

    private readonly GoogleCredential _credential;
    private readonly HttpClient _http;
    /// <summary>
    /// Its methods are not overridden, so polling through the returned Operation's own methods
    /// reaches OperationsClient's defaults rather than the service; PollOnceBatchTranslateTextAsync
    /// is the way to refresh.
    /// </summary>
    private readonly OperationsClient _operations = new NoOperationsClient();

    internal TranslationServiceClient(GoogleCredential credential, string endpoint)
    {
        _credential = credential;
        _http = new HttpClient { BaseAddress = new Uri(endpoint.TrimEnd('/') + "/") };
    }

    public TranslateTextResponse TranslateText(TranslateTextRequest request) =>
        TranslateTextAsync(request).GetAwaiter().GetResult();

    /// <summary>
    /// No call takes a CancellationToken, so requests cannot be cancelled, unlike the library's
    /// overloads that accept one.
    /// </summary>
    public Task<TranslateTextResponse> TranslateTextAsync(TranslateTextRequest request) =>
        SendAsync<TranslateTextResponse>(HttpMethod.Post, $"v3/{request.Parent}:translateText", request);

    public Task<DetectLanguageResponse> DetectLanguageAsync(DetectLanguageRequest request) =>
        SendAsync<DetectLanguageResponse>(HttpMethod.Post, $"v3/{request.Parent}:detectLanguage", request);

    public async Task<Operation<BatchTranslateResponse, BatchTranslateMetadata>> BatchTranslateTextAsync(BatchTranslateTextRequest request) =>
        ToOperation(await SendAsync<JsonElement>(HttpMethod.Post, $"v3/{request.Parent}:batchTranslateText", request));

    public async Task<Operation<BatchTranslateResponse, BatchTranslateMetadata>> PollOnceBatchTranslateTextAsync(string operationName) =>
        ToOperation(await SendAsync<JsonElement>(HttpMethod.Get, $"v3/{operationName}", null));

    private async Task<T> SendAsync<T>(HttpMethod method, string path, object body)
    {
        using var message = new HttpRequestMessage(method, path);
        if (body != null)
            message.Content = JsonContent.Create(body, body.GetType(), options: Json);
        // With no credential the request goes out without an Authorization header; the library's
        // builder would use application default credentials instead.
        if (_credential != null)
        {
            var token = await ((ITokenAccess)_credential).GetAccessTokenForRequestAsync(_http.BaseAddress!.ToString(), CancellationToken.None);
            message.Headers.Authorization = new AuthenticationHeaderValue("Bearer", token);
        }
        using var response = await _http.SendAsync(message);
        // A failed call throws HttpRequestException here, where the library reports an
        // RpcException.
        response.EnsureSuccessStatusCode();
        return (await response.Content.ReadFromJsonAsync<T>(Json))!;
    }

    /// <summary>
    /// Metadata is never filled in and only the two timestamps of the response are kept; other
    /// response fields are dropped.
    /// </summary>
    private Operation<BatchTranslateResponse, BatchTranslateMetadata> ToOperation(JsonElement json)
    {
        var rpc = new Operation
        {
            Name = json.GetProperty("name").GetString(),
            Done = json.TryGetProperty("done", out var done) && done.GetBoolean()
        };
        if (json.TryGetProperty("error", out var error))
            rpc.Error = new Google.Rpc.Status
            {
                Code = error.TryGetProperty("code", out var code) ? code.GetInt32() : 2,
                Message = error.TryGetProperty("message", out var text) ? text.GetString() : string.Empty
            };
        else if (rpc.Done && json.TryGetProperty("response", out var result))
            rpc.Response = Any.Pack(new BatchTranslateResponse
            {
                SubmitTime = ReadTime(result, "submitTime"),
                EndTime = ReadTime(result, "endTime")
            });
        return new Operation<BatchTranslateResponse, BatchTranslateMetadata>(rpc, _operations);
    }

    private static Timestamp ReadTime(JsonElement json, string name) =>
        json.TryGetProperty(name, out var value) ? Timestamp.FromDateTime(value.GetDateTime().ToUniversalTime()) : null;

    /// <summary>
    /// Operations are polled through PollOnceBatchTranslateTextAsync; the operation's own client is not used.
    /// </summary>
    private sealed class NoOperationsClient : OperationsClient
    {
    }
}

public sealed class TranslateTextRequest
{
    [JsonIgnore] public string Parent { get; set; }
    public RepeatedField<string> Contents { get; } = new();
    public string MimeType { get; set; }
    public string SourceLanguageCode { get; set; }
    public string TargetLanguageCode { get; set; }
}

public sealed class TranslateTextResponse
{
    public List<Translation> Translations { get; set; } = new();
}

public sealed class Translation
{
    public string TranslatedText { get; set; }
    public string DetectedLanguageCode { get; set; }
}

public sealed class DetectLanguageRequest
{
    [JsonIgnore] public string Parent { get; set; }
    public string Content { get; set; }
}

public sealed class DetectLanguageResponse
{
    public List<DetectedLanguage> Languages { get; set; } = new();
}

public sealed class DetectedLanguage
{
    public string LanguageCode { get; set; }
    public float Confidence { get; set; }
}

public sealed class BatchTranslateTextRequest
{
    [JsonIgnore] public string Parent { get; set; }

    [JsonIgnore]
    public Google.Api.Gax.ResourceNames.LocationName ParentAsLocationName
    {
        get => Parent == null ? null : Google.Api.Gax.ResourceNames.LocationName.Parse(Parent);
        set => Parent = value?.ToString();
    }

    public string SourceLanguageCode { get; set; }
    public RepeatedField<string> TargetLanguageCodes { get; } = new();
    public RepeatedField<InputConfig> InputConfigs { get; } = new();
    public OutputConfig OutputConfig { get; set; }
}

public sealed class InputConfig
{
    public GcsSource GcsSource { get; set; }
}

public sealed class GcsSource
{
    public string InputUri { get; set; }
}

public sealed class OutputConfig
{
    public GcsDestination GcsDestination { get; set; }
}

public sealed class GcsDestination
{
    public string OutputUriPrefix { get; set; }
}
