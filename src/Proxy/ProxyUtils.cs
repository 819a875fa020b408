/*
 * Assigns an already-built navigation value to a public writable property of a proxy and then
 * tells the interceptor the property is loaded, so it is not fetched again.
 */
using System;
using System.Reflection;

namespace FenlaLin.Proxy;

internal static class ProxyUtils
{
    public static void SetProxyNavigationProperty<T>(
       T proxy, string propertyName,
       object value,
       IInterceptor interceptor) where T : class
    {
        if (proxy == null || string.IsNullOrEmpty(propertyName) || value == null)
        {
            return;
        }

        // Looks up on T itself, so callers must supply the proxy's own type; with T as object no
        // property is found and nothing happens.
        var property = typeof(T).GetProperty(
          propertyName,
          BindingFlags.Instance | BindingFlags.Public);

        if (property != null && property.CanWrite)
        {
            try
            {
                property.SetValue(proxy, value);
                // Mark that we've loaded this property to prevent lazy loading - Only fetch need when requested by the client
                interceptor?.MarkAsLoaded(propertyName);
            }
            catch (Exception ex)
            {
                Console.WriteLine($"Failed to set property {propertyName}: {ex.Message}");
            }
        }
    }
}
