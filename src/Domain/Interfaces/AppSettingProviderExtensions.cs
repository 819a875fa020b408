/*
 * Bind<T> builds a fresh T and fills each public, writable instance property from the provider
 * entry whose key equals the property name. Entries that are missing or null leave the property at
 * T's initial value.
 */
using System.Reflection;

namespace FenlaLin.Domain.Interfaces;

public static class AppSettingProviderExtensions
{
    public static T Bind<T>(this IAppSettingProvider provider) where T : new()
    {
        var result = new T();

        foreach (var prop in typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance)
            .Where(p => p.CanWrite))
        {
            var key = prop.Name;
            var value = provider[key];

            if (value is not null)
            {
                try
                {
                    // Nullable wrappers are unwrapped first. For an int? property, "5" converts
                    // through ChangeType to 5. Enums and Guids are parsed from the value's string
                    // form. If any conversion throws, the empty catch leaves that property
                    // unchanged.
                    var targetType = Nullable.GetUnderlyingType(prop.PropertyType) ?? prop.PropertyType;
                    var converted = targetType.IsEnum
                        ? Enum.Parse(targetType, value.ToString()!)
                        : targetType == typeof(Guid)
                            ? Guid.Parse(value.ToString()!)
                            : System.Convert.ChangeType(value, targetType);
                    prop.SetValue(result, converted);
                }
                catch
                {
                }
            }
        }

        return result;
    }
}
