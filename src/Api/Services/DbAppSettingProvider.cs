/*
 * Keeps application settings in the AppSettings table behind a case-insensitive in-memory
 * dictionary, which is loaded the first time Settings is touched. Reads use the dictionary unless
 * a refresh is forced; a forced refresh queries one row and updates the cache. The typed getter
 * converts the stored string with a TypeDescriptor converter, or with JSON when the converter
 * cannot read strings. Every write and every full reload replaces the reload token and cancels the
 * old one. Each database access opens and disposes its own service scope, so the provider does not
 * hold a DbContext between calls.
 */
using System.Collections;
using System.Collections.Concurrent;
using System.ComponentModel;
using System.Globalization;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Primitives;
using Newtonsoft.Json;
using FenlaLin.Business.DataAccess;
using FenlaLin.Domain.Entities.Common;
using FenlaLin.Domain.Entities.Common.Interfaces;
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Api.Services;

/// <summary>
/// The settings of the AppSettings table, cached in memory on first use. Writes go to the table and the cache,
/// and signal the reload token; ReLoadAsync reads the whole table again.
/// Enumerates KeyValuePair&lt;string, IAppSetting&gt;.
/// </summary>
public class DbAppSettingProvider : IAppSettingProvider, IAppSettingsChangeNotifier
{
    private readonly IServiceScopeFactory _scopeFactory;
    private readonly ILogger _logger;
    /// <summary>
    /// Null until the first load. ReLoadAsync fills a new dictionary and then swaps the reference,
    /// so readers keep seeing the old one until the new one is complete.
    /// </summary>
    private ConcurrentDictionary<string, IAppSetting> _settings;
    /// <summary>
    /// Replaced on each change. A token handed out earlier fires once and stays cancelled, so
    /// consumers must ask for a new one.
    /// </summary>
    private CancellationTokenSource _reloadToken = new();

    public DbAppSettingProvider(IServiceScopeFactory scopeFactory, ILogger<DbAppSettingProvider> logger)
    {
        _scopeFactory = scopeFactory;
        _logger = logger;
    }

    private ConcurrentDictionary<string, IAppSetting> Settings
    {
        get
        {
            // Blocks on the async reload the first time the cache is needed.
            if (_settings == null)
                ReLoadAsync().GetAwaiter().GetResult();
            return _settings;
        }
    }

    public string this[string key]
    {
        get => GetString(key);
        set => SetValue(key, value);
    }

    public string GetString(string key, bool forceRefresh = false)
    {
        // A null key returns null, because ConcurrentDictionary would throw on a null key.
        if (key == null)
            return null;
        if (forceRefresh)
        {
            // Reads the single row untracked. When the row is missing, the cached entry is left as
            // it is and null is returned.
            var row = Query(db => db.Set<AppSetting>().AsNoTracking().FirstOrDefault(s => s.Key == key));
            if (row != null)
                Settings[key] = row;
            return row?.Value;
        }
        return Settings.TryGetValue(key, out var setting) ? setting.Value : null;
    }

    public T GetValue<T>(string key, bool forceRefresh = false)
    {
        var value = GetString(key, forceRefresh);
        if (value == null)
            return default;
        // A stored "42" read as int goes through Int32Converter with the invariant culture. A
        // List<int> has no converter from strings, so "[1,2]" is parsed as JSON.
        var converter = TypeDescriptor.GetConverter(typeof(T));
        return converter.CanConvertFrom(typeof(string))
            ? (T)converter.ConvertFromInvariantString(value)
            : JsonConvert.DeserializeObject<T>(value);
    }

    /// <summary>
    /// The plain-string overloads tag the row as "String"; the generic ones let CreateSetting
    /// choose the tag.
    /// </summary>
    public void SetValue(string key, string value, string? description = null)
        => SetValue(new AppSetting { Key = key, Value = value, Descriptions = description, Type = "String" });

    public void SetValue(IAppSetting setting) => SetValueAsync(setting).GetAwaiter().GetResult();

    public void SetValue<T>(string key, T value, string? descriptions = null) => SetValue(CreateSetting(key, value, descriptions));

    public Task SetValueAsync(string key, string value, string? descriptions = null)
        => SetValueAsync(new AppSetting { Key = key, Value = value, Descriptions = descriptions, Type = "String" });

    public Task SetValueAsync<T>(string key, T value, string? descriptions = null) => SetValueAsync(CreateSetting(key, value, descriptions));

    public async Task SetValueAsync(IAppSetting setting)
    {
        using (var scope = _scopeFactory.CreateScope())
        {
            var db = scope.ServiceProvider.GetRequiredService<BaseDbContext>();
            // Looks up the tracked row and adds one when it is missing, so SaveChangesAsync issues
            // either an insert or an update.
            var row = await db.Set<AppSetting>().FirstOrDefaultAsync(s => s.Key == setting.Key);
            if (row == null)
                db.Add(row = new AppSetting { Key = setting.Key });
            row.Value = setting.Value;
            // A null description or type keeps the stored one, but a null value overwrites the
            // stored value.
            row.Descriptions = setting.Descriptions ?? row.Descriptions;
            row.Type = setting.Type ?? row.Type;
            await db.SaveChangesAsync();
            // Cached only after the save returns; if the save throws, neither the cache nor the
            // reload token changes.
            Settings[row.Key] = row;
        }
        SignalChange();
    }

    public async Task ReLoadAsync()
    {
        // With OrdinalIgnoreCase, "Theme" and "theme" are one key; if the table holds both, the
        // later row in the list wins.
        var settings = new ConcurrentDictionary<string, IAppSetting>(StringComparer.OrdinalIgnoreCase);
        try
        {
            using var scope = _scopeFactory.CreateScope();
            var db = scope.ServiceProvider.GetRequiredService<BaseDbContext>();
            foreach (var row in await db.Set<AppSetting>().AsNoTracking().ToListAsync())
                settings[row.Key] = row;
        }
        catch (Exception ex)
        {
            // Before the schema exists (first start) there is nothing to read yet.
            _logger?.LogWarning(ex, "App settings could not be read from the database");
        }
        // Assigned even after a failed read, so the cache becomes empty instead of staying null,
        // and later reads do not query the database again.
        _settings = settings;
        SignalChange();
    }

    public IAppSetting CreateSetting<T>(string key, T value, string? descriptions = null)
    {
        // Nullable is unwrapped, so int? is stored and tagged like int.
        var type = Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T);
        var isText = type == typeof(string) || type.IsPrimitive || type.IsEnum || type == typeof(decimal) || type == typeof(Guid) || type == typeof(DateTime);
        var text = value is null ? null
            : isText ? Convert.ToString(value, CultureInfo.InvariantCulture) : JsonConvert.SerializeObject(value);
        // Example: CreateSetting("Retries", 3) gives Value "3" and Type "Int", and 1.5 gives "1.5"
        // tagged "Double". A TimeSpan is not in the text list, so it is JSON-serialized and tagged
        // "Json".
        var typeName = type == typeof(string) ? "String"
            : type == typeof(int) || type == typeof(long) ? "Int"
            : type == typeof(bool) ? "Boolean"
            : isText ? type.Name
            : "Json";
        return new AppSetting { Key = key, Value = text, Descriptions = descriptions, Type = typeName };
    }

    /// <summary>
    /// A token taken before a change fires on that change; one taken after it waits for the next
    /// change.
    /// </summary>
    public IChangeToken GetReloadToken() => new CancellationChangeToken(_reloadToken.Token);

    /// <summary>
    /// The pairs are copied into a list first, so enumeration works on a snapshot that concurrent
    /// writes do not disturb.
    /// </summary>
    public IEnumerator GetEnumerator()
        => Settings.Select(s => new KeyValuePair<string, IAppSetting>(s.Key, s.Value)).ToList().GetEnumerator();

    private T Query<T>(Func<BaseDbContext, T> query)
    {
        using var scope = _scopeFactory.CreateScope();
        return query(scope.ServiceProvider.GetRequiredService<BaseDbContext>());
    }

    private void SignalChange()
    {
        // Exchange installs the new source before the old one is cancelled, so a callback that
        // asks for a new token straight away gets the fresh one.
        var previous = Interlocked.Exchange(ref _reloadToken, new CancellationTokenSource());
        previous.Cancel();
    }
}
