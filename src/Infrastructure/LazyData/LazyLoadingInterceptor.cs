/*
 * Loads a navigation property through ILazyLoader the first time its getter is called on the
 * proxied target, then lets the getter run. Intercept picks out property getters, and
 * HandleLazyLoading loads each property name at most once. It uses two per-instance dictionaries,
 * one for loaded names and one for loads in progress, plus a lock. LoadPropertyAsync calls the
 * generic LoadAsync by reflection with a lambda from GetPropertyExpression. MarkAsLoaded fills the
 * loaded set in advance so those getters skip loading, and IsInterceptEnabled set to false passes
 * every call straight through.
 */
using System.Collections.Concurrent;
using System.Reflection;
using Microsoft.Extensions.Logging;
using FenlaLin.Proxy;

namespace FenlaLin.Infrastructure.LazyData
{
    // LazyLoadingInterceptor.cs
    public class LazyLoadingInterceptor : IInterceptor
    {
        /// <summary>
        /// Keyed by property name alone, not by declaring type. Once a name is present, that
        /// property is never loaded again on this instance, because entries are only ever added.
        /// </summary>
        private readonly ConcurrentDictionary<string, bool> _isLoadedCache = new();
        /// <summary>
        /// Marks loads in progress so that only the caller whose TryAdd succeeds starts a load. The
        /// entry is removed in the finally block, so a load that failed is tried again on the next
        /// access.
        /// </summary>
        private readonly ConcurrentDictionary<string, bool> _loadingProperties = new();
        private readonly object _target;
        private readonly ILazyLoader _lazyLoader;
        private readonly INavigationPropertyRegistry _navigationPropertyRegistry;
        private readonly ILogger<LazyLoadingInterceptor> _logger;
        private readonly object _lock = new();

        public bool IsInterceptEnabled { get; set; } = true;

        public LazyLoadingInterceptor(
            object target,
            ILazyLoader lazyLoader,
            INavigationPropertyRegistry navigationPropertyRegistry,
            ILogger<LazyLoadingInterceptor> logger)
        {
            _target = target ?? throw new ArgumentNullException(nameof(target));
            _lazyLoader = lazyLoader ?? throw new ArgumentNullException(nameof(lazyLoader));
            _navigationPropertyRegistry = navigationPropertyRegistry;
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        }

        public void Intercept(IInvocation invocation)
        {
            _logger.LogTrace("Intercepting method: {MethodName}", invocation.Method.Name);

            if (!IsInterceptEnabled)
            {
                invocation.Proceed();
                return;
            }

            if (IsPropertyGetter(invocation.Method, out var propertyName))
            {
                var propertyInfo = invocation.Method.DeclaringType?.GetProperty(propertyName);
                if (propertyInfo != null && IsNavigationProperty(propertyInfo))
                {
                    HandleLazyLoading(propertyName, propertyInfo, invocation);
                }
            }

            // Proceed runs after any load so the getter returns the loaded value. It also runs
            // when the load failed, since HandleLazyLoading logs the error and swallows it.
            invocation.Proceed();
        }

        private bool IsPropertyGetter(MethodInfo method, out string propertyName)
        {
            propertyName = null;
            // IsSpecialName keeps ordinary methods that happen to be named like "get_X" from
            // counting as property getters.
            if (!method.IsSpecialName || !method.Name.StartsWith("get_"))
                return false;

            // Strips the four-character "get_" prefix, for example "get_Orders" becomes "Orders".
            propertyName = method.Name.Substring(4);
            return true;
        }

        private void HandleLazyLoading(string propertyName, PropertyInfo propertyInfo, IInvocation invocation)
        {
            _logger.LogDebug("Accessing navigation property: {PropertyName}", propertyName);

            // Skips the load when the name is already loaded or being loaded. TryAdd below settles
            // the race between callers that both pass this check.
            if (!_isLoadedCache.ContainsKey(propertyName) && !_loadingProperties.ContainsKey(propertyName))
            {
                if (_loadingProperties.TryAdd(propertyName, true))
                {
                    _logger.LogInformation("Initiating lazy load for property: {PropertyName}", propertyName);

                    lock (_lock)
                    {
                        try
                        {
                            // Blocks on the async load so the getter can return synchronously. The
                            // lock also serializes loads of different properties on this
                            // interceptor.
                            LoadPropertyAsync(propertyInfo, invocation.Method.DeclaringType).GetAwaiter().GetResult();
                            // Set only after a successful load, so a failure leaves the property
                            // unmarked.
                            _isLoadedCache[propertyName] = true;
                            _logger.LogDebug("Successfully lazy loaded property: {PropertyName}", propertyName);
                        }
                        catch (Exception ex)
                        {
                            _logger.LogError(ex, "Error loading property {PropertyName}", propertyName);
                        }
                        finally
                        {
                            _loadingProperties.TryRemove(propertyName, out _);
                        }
                    }
                }
            }
        }

        private async Task LoadPropertyAsync(PropertyInfo propertyInfo, Type declaringType)
        {
            var method = typeof(ILazyLoader).GetMethod(nameof(ILazyLoader.LoadAsync));
            if (method is null)
                throw new InvalidOperationException("ILazyLoader.LoadAsync method not found.");

            // For a getter Order.Customer this invokes LoadAsync<Order, Customer>(target, e =>
            // e.Customer, CancellationToken.None), and the returned Task is awaited.
            await (Task)method.MakeGenericMethod(declaringType, propertyInfo.PropertyType)
                .Invoke(_lazyLoader, new object[] { _target, GetPropertyExpression(declaringType, propertyInfo), CancellationToken.None });
        }

        private bool IsNavigationProperty(PropertyInfo propertyInfo)
        {
            // Either marker is enough. The registry is consulted only when the attribute is
            // absent.
            return propertyInfo.GetCustomAttribute<ODataNavigationPropertyAttribute>() != null ||
                   _navigationPropertyRegistry.GetConfig(propertyInfo.DeclaringType, propertyInfo.Name) != null;
        }

        private static object GetPropertyExpression(Type entityType, PropertyInfo propertyInfo)
        {
            var parameter = System.Linq.Expressions.Expression.Parameter(entityType, "e");
            var property = System.Linq.Expressions.Expression.Property(parameter, propertyInfo);
            // Returned as an untyped LambdaExpression because the reflective Invoke takes its
            // arguments as object[].
            return System.Linq.Expressions.Expression.Lambda(property, parameter);
        }

        /// <summary>
        /// Marks a property as loaded to prevent lazy loading.
        /// </summary>
        /// <param name="propertyName">The name of the property to mark as loaded.</param>
        /// <remarks>
        /// Use this method when you want to prevent lazy loading for a specific property.
        /// The property will be considered loaded even if its getter is called.
        /// </remarks>
        public void MarkAsLoaded(string propertyName)
        {
            // Only adds the name to the loaded set. It does not stop a load that has already
            // started.
            _isLoadedCache[propertyName] = true;
        }

        /// <summary>
        /// Marks multiple properties as loaded to prevent lazy loading.
        /// </summary>
        /// <param name="propertyNames">The names of the properties to mark as loaded.</param>
        public void MarkAsLoaded(IEnumerable<string> propertyNames)
        {
            foreach (var name in propertyNames)
            {
                _isLoadedCache[name] = true;
            }
        }
    }
}
