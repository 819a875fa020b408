/*
 * Contract for an enumerable key/value application settings store that is read and written by
 * string key. It offers typed reads, sync and async writes, and a reload.
 */
using System.Collections;
using FenlaLin.Domain.Entities.Common.Interfaces;

namespace FenlaLin.Domain.Interfaces;

public interface IAppSettingProvider : IEnumerable
{
    string this[string key] { get; set; }
    /// <summary>
    /// The forceRefresh flag defaults to false on both reads.
    /// </summary>
    string GetString(string key, bool forceRefresh=false);

    T GetValue<T>(string key, bool forceRefresh = false);
    void SetValue(string key, string value, string? description = null);
    void SetValue(IAppSetting setting);
    void SetValue<T>(string key, T value, string? descriptions = null);
    Task SetValueAsync(string key, string value, string? descriptions = null);
    Task SetValueAsync<T>(string key, T value, string? descriptions = null);
    Task ReLoadAsync();
    Task SetValueAsync(IAppSetting setting);
    /// <summary>
    /// Builds an IAppSetting from a key, a value and a description; the SetValue(IAppSetting)
    /// overloads accept such an object.
    /// </summary>
    IAppSetting CreateSetting<T>(string key, T value, string? descriptions = null);
}
