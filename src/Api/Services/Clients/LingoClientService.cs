using System.Net.Http.Json;
using FenlaLin.Api.Services.Schedule;
using FenlaLin.Api.Services.Schedule.Jobs;
using FenlaLin.Common.Extensions;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.BucketManager;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.Google;
using FenlaLin.Domain.Services.Google;

namespace FenlaLin.Api.Services.Clients;

/// <summary>
/// Client of the Lingo service (LingoSettings.LingoClientUrl): language codes and translation keys are read from
/// its LingoIsoCodes and LingoTranslations endpoints with OData queries.
/// </summary>
public class LingoClientService : ILingoClientService
{
    /// <summary>
    /// Language codes change rarely, so they are read once per process unless a reload is forced.
    /// </summary>
    private static List<LingoCode> _languageCodes;

    private readonly IHttpClientFactory _factory;
    private readonly LingoSettings _settings;
    private readonly IBackgroundJobService _jobService;

    public LingoClientService(IHttpClientFactory factory, LingoSettings settings, IBackgroundJobService jobService)
    {
        _factory = factory;
        _settings = settings;
        _jobService = jobService;
    }

    /// <summary>
    /// The entries are built by LingoTranslationJob, queued here with the entity's name and title.
    /// </summary>
    public void CreateTranslation(IMainBaseEntity entity)
    {
        _jobService.EnqueueJob<LingoTranslationJob>(new Dictionary<string, object>
        {
            { "Entity", entity.CopyProperties<MainBaseEntityModel>().Serialize() },
            { "EntityType", entity.GetType().AssemblyQualifiedNameWithNoVersion() },
            { "Project", _settings.LingoProjectName }
        }).GetAwaiter().GetResult();
    }

    public async Task<List<LingoCode>> GetAllLanguageCodesAsync(bool forceReload = false)
    {
        if (_languageCodes == null || forceReload)
            _languageCodes = await CreateClient().GetFromJsonAsync<List<LingoCode>>("LingoIsoCodes?$select=Id,Alpha2Code");
        return _languageCodes;
    }

    public async Task<LingoCode> GetLanguageCodeAsync(string languageCode, bool forceReload = false)
    {
        var codes = await GetAllLanguageCodesAsync(forceReload);
        return codes.FirstOrDefault(f => string.Equals(f.Alpha2Code, languageCode, StringComparison.OrdinalIgnoreCase));
    }

    /// <summary>
    /// The Lingo service keeps one key set for every project, so parent does not narrow the search.
    /// </summary>
    public Task<List<LingoTranslationResponse>> FindAllLingoKeysAsync(string parent, string input, string sourceLanguageCode)
    {
        return FindAsync(nameof(LingoTranslationCommon.InputText), input, sourceLanguageCode, null);
    }

    public async Task<LingoTranslationResponse> FindLingoKeyAsync(string parent, string input, string sourceLanguageCode, bool searchInTranslation = false)
    {
        var column = searchInTranslation ? nameof(LingoTranslationCommon.TranslationText) : nameof(LingoTranslationCommon.InputText);
        return (await FindAsync(column, input, sourceLanguageCode, 1)).FirstOrDefault();
    }

    private async Task<List<LingoTranslationResponse>> FindAsync(string column, string text, string languageCode, int? top)
    {
        var filter = $"{column} eq '{text?.Replace("'", "''")}' and {nameof(LingoTranslationCommon.LanguageCode)} eq '{languageCode?.Replace("'", "''")}'";
        var query = $"LingoTranslations?$filter={Uri.EscapeDataString(filter)}&$select=InputText,TranslationText,LingoKey" + (top.HasValue ? $"&$top={top}" : "");
        return await CreateClient().GetFromJsonAsync<List<LingoTranslationResponse>>(query) ?? new List<LingoTranslationResponse>();
    }

    private HttpClient CreateClient()
    {
        var client = _factory.CreateClient(nameof(LingoClientService));
        client.BaseAddress = new Uri(_settings.LingoClientUrl.TrimEnd('/') + "/");
        return client;
    }
}
