/*
 * Shared base for the AI provider services: it holds the HTTP factory, configuration, API client
 * factory and cache, and turns an AiPromptModel into plain prompt text. Normal prompts pass
 * through unchanged. Other prompts are a serialized list of parts, in which consent parts are
 * swapped for consent text. That text is read from the cache first, and on a miss it is fetched
 * from the CoreManagement client and then stored. Providers override the ExecuteAsync and Build
 * members they support; the virtual defaults throw NotSupportedException.
 */
using System.Net.Http.Headers;
using System.Net.Http.Json;
using System.Text;
using System.Text.Json;
using FenlaLin.Api.Services.Ai.Prompt;
using FenlaLin.Api.Services.Caching;
using FenlaLin.Common.Extensions;
using FenlaLin.Domain.Entities.Ai;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Services.Clients;

namespace FenlaLin.Api.Services.Ai.Provider;
public abstract class AiServiceBase : IAiService, IAiPromptBuilder
{
    protected readonly IHttpClientFactory HttpClientFactory;
    protected readonly IConfiguration Configuration;
    protected readonly IMelvolinApiClientFactory MelvolinClientFactory;
    protected readonly IMelvolinCache Cache;
    /// <summary>
    /// Created on the first cache miss in GetConsentAsync and reused for later lookups by this
    /// instance.
    /// </summary>
    IMelvolinApiClient? _coreClient = null; 
    protected AiServiceBase(
        IHttpClientFactory httpClientFactory,
        IConfiguration config,
        IMelvolinApiClientFactory melvolinClientFactory,
        IMelvolinCache cache)
    {
        HttpClientFactory = httpClientFactory;
        Configuration = config;
        MelvolinClientFactory = melvolinClientFactory;
        Cache = cache;
        // Runs the derived override from inside the base constructor, so Configuration must be
        // assigned before this call. Derived field initializers have already run at this point,
        // but derived constructor bodies have not.
        SetConfiguration();
    }

    public abstract void SetConfiguration();
    public virtual Task<string?> ExecuteAsync(AiPromptModel model)
    {
        throw new NotSupportedException();
    }
    public abstract Task<TResponse> ExecuteAsync<TRequest, TResponse>(TRequest input, string operation, string model);
    public virtual Task<string?> ExecuteGeneralAsync(string prompt, string operation, string model, string parseProvider = "all")
    {
        throw new NotSupportedException();
    }

    public abstract Task<object> ExecuteAsync<TRequest>(TRequest input, string prompt, string operation, string model);
    public virtual Task<object> Build(AiPromptModel prompt)
    {
        throw new NotSupportedException();
    }
    public virtual async Task<string?> BuildPrompt(AiPromptModel prompt)
    {
        if (prompt.PromptType == Domain.Entities.Ai.PromptType.Normal)
        {
            return prompt.Prompt;
        }
        else
        {
            // Parts are appended one line each in list order, so the final prompt keeps the
            // authored sequence.
            List<PromptModel>? serializedPrompt = prompt.Prompt.Deserialize<List<PromptModel>>();
            StringBuilder sb = new StringBuilder();
            foreach (PromptModel promptmodel in serializedPrompt)
            {
                if (promptmodel.PromptType != PromptActionType.Consent)
                {
                    sb.AppendLine(promptmodel.PromptValue);
                }
                else
                {
                    // A consent part contributes the consent's AI texts instead of its own
                    // PromptValue; its key is cast to int for the lookup.
                    string consent = await GetConsentAsync((int)promptmodel.EntityConsentKey);
                    sb.AppendLine(consent);
                }
            }

            return sb.ToString();
        }
        
    }

    protected async Task<string> GetConsentAsync(int consentKey)
    {
        // Consent key 42 gives "EntityDto:ConsentCommonDto:42", so each consent key is cached
        // under its own entry.
        string cacheKey = $"EntityDto:{nameof(ConsentCommonDto)}:{consentKey}";
        ConsentCommonDto consent = null;

        if (!await Cache.TryGetAsync<ConsentCommonDto>(cacheKey, out var cachedEntity))
        {
            if (_coreClient == null)
            {
                _coreClient = await MelvolinClientFactory.GetMelvolinClient("CoreManagement");
            }
            OdataModel odataModel = new()
            {
                Controller = "Consents"
            };
            // The filter selects by consent key, e.g. "ConsentAPIConsentKey eq 42". Select limits
            // the fields to the name, the key and the three AI texts.
            odataModel.Filter = $"{nameof(ConsentCommonDto.ConsentAPIConsentKey)} eq {consentKey}";
            odataModel.Select = $"Name, ConsentAPIConsentKey, AiDefinition, AiEntityDetails, AiResultingProperties";
            var serializedConsent = await _coreClient.GetAsync<ConsentCommonDto>(odataModel);
            if (serializedConsent is null)
            {
                // A missing consent fails the whole prompt build rather than leaving a gap in the
                // text.
                throw new Exception($"No record is found in the consent table for consent key: {consentKey}");
            }
            await Cache.SetAsync(cacheKey, serializedConsent);
            consent = serializedConsent;
        }
        else
        {
            consent = cachedEntity;
        }

        // Each non-empty AI text is followed by a newline, and empty ones add nothing. TrimEnd
        // drops trailing whitespace but keeps the leading newline and indentation of the verbatim
        // string. With only AiDefinition set to "Be brief", the result is that newline, the spaces
        // and "Be brief".
        return $@"
                {(string.IsNullOrEmpty(consent.AiDefinition) ? "" : consent.AiDefinition + Environment.NewLine)}
                {(string.IsNullOrEmpty(consent.AiEntityDetails) ? "" : consent.AiEntityDetails + Environment.NewLine)}
                {(string.IsNullOrEmpty(consent.AiResultingProperties) ? "" : consent.AiResultingProperties + Environment.NewLine)}".TrimEnd();
    }   
}
