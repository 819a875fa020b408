/*
 * Turns a project name into an HTTP client for that project's OData API and wraps it in
 * MelvolinApiClient, whose reads, writes and deletes all build their relative URL from an
 * OdataModel's query string. GET replies are first unwrapped from an OData envelope by ReadAsync,
 * then returned as one item, a list, or a list of lazy-loading proxies. Every non-success status
 * ends in an exception rather than a null result.
 */
using System.Net.Http.Json;
using System.Text.Json;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using FenlaLin.Infrastructure.LazyData;
using FenlaLin.Proxy;

namespace FenlaLin.Domain.Services.Clients
{
    /// <summary>
    /// Gives out OData clients for the platform's other services; a project's base address is the setting
    /// "ApiURLs:{projectName}".
    /// </summary>
    public class MelvolinApiClientFactory(IHttpClientFactory httpClientFactory, IConfiguration configuration, IServiceProvider services) : IMelvolinApiClientFactory
    {
        public Task<IMelvolinApiClient> GetMelvolinClient(string projectName)
        {
            var baseAddress = configuration[$"ApiURLs:{projectName}"]
                ?? throw new InvalidOperationException($"No base address is set for {projectName} (ApiURLs:{projectName}).");
            // The named client picks up whatever handlers are registered for projectName; each
            // call creates a fresh HttpClient, which the returned client disposes with itself.
            var http = httpClientFactory.CreateClient(projectName);
            http.BaseAddress = new Uri(baseAddress.TrimEnd('/') + "/");
            return Task.FromResult<IMelvolinApiClient>(new MelvolinApiClient(http, services));
        }
    }

    /// <summary>
    /// OData client over HTTP: GET reads either an OData envelope ({"value": [...]}) or a plain JSON body.
    /// </summary>
    public class MelvolinApiClient(HttpClient http, IServiceProvider services) : IMelvolinApiClient
    {
        /// <summary>
        /// Web defaults read camelCase JSON names case-insensitively.
        /// </summary>
        private static readonly JsonSerializerOptions JsonOptions = new(JsonSerializerDefaults.Web);

        public async Task<TViewModel> GetAsync<TViewModel>(OdataModel model, CancellationToken cancellationToken = default)
        {
            var body = await ReadAsync(model, cancellationToken);
            // An array reply yields its first element, or default (null for reference types) when
            // empty; e.g. {"value":[a,b]} returns a and drops b.
            if (body.ValueKind == JsonValueKind.Array)
                return body.GetArrayLength() == 0 ? default : body[0].Deserialize<TViewModel>(JsonOptions);
            return body.Deserialize<TViewModel>(JsonOptions);
        }

        public async Task<List<TViewModel>> GetAllAsync<TViewModel>(OdataModel model, CancellationToken cancellationToken = default)
        {
            var body = await ReadAsync(model, cancellationToken);
            // A reply that is not an array comes back as a one-item list.
            return body.ValueKind == JsonValueKind.Array ? body.Deserialize<List<TViewModel>>(JsonOptions) : [body.Deserialize<TViewModel>(JsonOptions)];
        }

        public async Task<List<T>> GetAllWithProxyAsync<T>(OdataModel model, ILazyLoader lazyLoader, ILoggerFactory loggerFactory, CancellationToken cancellationToken = default) where T : class
        {
            var items = await GetAllAsync<T>(model, cancellationToken);
            // The navigation registry comes from the service provider on each call, and
            // GetRequiredService throws if it is not registered.
            var generator = new ProxyGenerator(new LazyLoadingInterceptorFactory(lazyLoader,
                services.GetRequiredService<INavigationPropertyRegistry>(), loggerFactory.CreateLogger<LazyLoadingInterceptor>()));
            return items.Select(generator.CreateClassProxy).ToList();
        }

        public async Task<TViewModel> PostAsync<TPostModel, TViewModel>(TPostModel entity, OdataModel model, CancellationToken cancellationToken = default)
        {
            var response = await http.PostAsJsonAsync(model.ToQueryString(), entity, JsonOptions, cancellationToken);
            response.EnsureSuccessStatusCode();
            // Unlike GET, the POST reply is read as TViewModel directly, with no envelope
            // unwrapping.
            return await response.Content.ReadFromJsonAsync<TViewModel>(JsonOptions, cancellationToken);
        }

        public async Task PutAsync<TPostModel>(TPostModel entity, OdataModel model, CancellationToken cancellationToken = default)
            => (await http.PutAsJsonAsync(model.ToQueryString(), entity, JsonOptions, cancellationToken)).EnsureSuccessStatusCode();

        public async Task DeleteAsync(OdataModel model, CancellationToken cancellationToken = default)
            => (await http.DeleteAsync(model.ToQueryString(), cancellationToken)).EnsureSuccessStatusCode();

        public void Dispose() => http.Dispose();

        private async Task<JsonElement> ReadAsync(OdataModel model, CancellationToken cancellationToken)
        {
            var body = await http.GetFromJsonAsync<JsonElement>(model.ToQueryString(), JsonOptions, cancellationToken);
            // Any JSON object with a value property is unwrapped, even a plain entity that merely
            // has such a field.
            return body.ValueKind == JsonValueKind.Object && body.TryGetProperty("value", out var value) ? value : body;
        }
    }
}
