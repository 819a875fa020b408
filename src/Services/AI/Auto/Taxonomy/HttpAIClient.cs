using System;
using System.Net.Http;
using System.Net.Http.Json;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Logging;
using FenlaLin.Domain.Entities.CategoryManagement;

namespace FenlaLin.Services.AI.Auto.Taxonomy;

public sealed class HttpAIClient : IAIClient
{
    private readonly HttpClient _http;
    private readonly ILogger<HttpAIClient> _log;
    private readonly string _aiEndpoint;
    /// <summary>
    /// The same camelCase options also rename the members of the object-typed input, which is
    /// serialized by its runtime type.
    /// </summary>
    private readonly JsonSerializerOptions _json = new JsonSerializerOptions { PropertyNamingPolicy = JsonNamingPolicy.CamelCase };

    public HttpAIClient(HttpClient http, ILogger<HttpAIClient> log, IConfiguration cfg)
    {
        _http = http;
        _log = log;
        // The default "/ai" is a relative path, so it resolves against HttpClient.BaseAddress, and
        // the post throws if no base address is set.
        _aiEndpoint = cfg.GetValue<string>("AI:Endpoint") ?? "/ai";
    }

    public async Task<string> InvokeAsync(
      string providerName, string promptText, object input, int promptType, CancellationToken ct)
    {
        // Sends a camelCase JSON payload and returns the raw response body. A non-success status
        // is logged with its body and then thrown as an InvalidOperationException.
        var payload = new
        {
            model = providerName,
            prompt = promptText,
            promptType,
            responseJson = true,
            responseSchemaKey = "JSON",
            input
        };
        // The timer uses wall-clock time, and its result is logged only when the call succeeds.
        var sw = DateTimeOffset.UtcNow;
        using var response = await _http.PostAsJsonAsync(_aiEndpoint, payload, _json, ct);
        // The body is read before the status check so that the failure log can include the
        // server's error text.
        var body = await response.Content.ReadAsStringAsync(ct);
        if (!response.IsSuccessStatusCode)
        {
            _log.LogWarning("AI call failed {Status}: {Body}", (int)response.StatusCode, body);
            throw new InvalidOperationException($"AI call failed: {(int)response.StatusCode}");
        }
        _log.LogInformation("AI call ok in {ms} ms", (DateTimeOffset.UtcNow - sw).TotalMilliseconds);
        // The body is returned unparsed, so callers must extract the JSON themselves.
        return body; 
    }
}
