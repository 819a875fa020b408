/*
 * Loads one navigation property of an entity on demand by querying a remote API and writing the
 * result back into the property through reflection. LoadAsync looks up a NavigationPropertyConfig
 * for the entity type and property name, preferring configs added through RegisterNavigation and
 * falling back to the injected registry. It then filters on the entity's key property values,
 * applies the configured expand and select, and calls the client's generic GetAllWithProxyAsync
 * through reflection, because the element type is only known at run time. Collection properties
 * receive the whole result, and single references receive its first item through the
 * TypeExtensions helpers.
 */
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using FenlaLin.Api.Services.CodeGeneration.New;
using FenlaLin.Common.Constants;
using FenlaLin.Common.Extensions;
using FenlaLin.Domain.Entities.CodeGeneration;
using FenlaLin.Api.Services.CodeGeneration.New.Extensions;
using FenlaLin.Domain.Services.Clients;

namespace FenlaLin.Infrastructure.LazyData
{
    /// <summary>
    /// Reflection helpers LazyLoader uses to find a navigation property's element type and to
    /// reduce a query result to one item.
    /// </summary>
    public static class TypeExtensions
    {
        // 제네릭 타입이면 첫 번째 제네릭 인자를, 아니면 타입 자신을 반환하는 확장
        public static Type GetGenericArgumentOrSelf(this Type type)
        {
            // Only the first generic argument is used, so ICollection<Order> gives Order, and
            // Dictionary<K, V> would give K.
            if (type.IsGenericType)
                return type.GetGenericArguments().FirstOrDefault() ?? type;

            return type;
        }

        // 리턴 타입에서 첫 번째 요소를 꺼내는 확장 (IEnumerable<T>인 경우 FirstOrDefault, 배열/리스트도 처리)
        public static object? GetFirstOrDefaultItem(this object? obj)
        {
            // A null input yields null.
            if (obj == null) return null;

            var t = obj.GetType();

            // 배열
            if (t.IsArray)
            {
                var arr = (Array)obj;
                // An empty array yields null instead of throwing.
                return arr.Length > 0 ? arr.GetValue(0) : null;
            }

            // IEnumerable<T>
            var ienum = t.GetInterfaces().FirstOrDefault(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IEnumerable<>));
            // Any object implementing IEnumerable<T> for some T, such as List<T>, is enumerated
            // without generics and its first element is returned, or null when it is empty.
            if (ienum != null)
            {
                // LINQ FirstOrDefault
                return ((System.Collections.IEnumerable)obj).Cast<object>().FirstOrDefault();
            }
        
            // ValueTask 등의 속성을 이미 Result로 풀어서 보낸다고 가정하면 단일 객체로 처리
            return obj;
        }
    }

    /// <summary>
    /// Each LoadAsync call fills one navigation property, and the only state shared between calls
    /// is the two caches and the static counters.
    /// </summary>
    public class LazyLoader : ILazyLoader
    {
        private readonly IMelvolinApiClientFactory _clientFactory;
        private readonly INavigationPropertyRegistry _navigationPropertyRegistry;
        private readonly Microsoft.Extensions.Logging.ILogger<LazyLoader> _logger;
        /// <summary>
        /// Configs registered directly on this loader, keyed by entity type and property name, and
        /// checked before the shared registry.
        /// </summary>
        private readonly ConcurrentDictionary<(Type, string), NavigationPropertyConfig> _navigationConfigs;
        /// <summary>
        /// Public instance properties per type, so repeated loads do not reflect over the same type
        /// again.
        /// </summary>
        private readonly ConcurrentDictionary<Type, PropertyInfo[]> _propertyCache;
        private readonly LoggerFactory _loggerFactor;
        
        /// <summary>
        /// Static count shared by all instances, raised once per LoadAsync call that gets past
        /// client lookup and filter building.
        /// </summary>
        public static int Total = 0;
        /// <summary>
        /// The same count split by entity set name, where AddOrUpdate starts each new name at 1.
        /// </summary>
        public static ConcurrentDictionary<string, int> TotalByEndpoint = new ConcurrentDictionary<string, int>();

        public LazyLoader(IMelvolinApiClientFactory clientFactory, INavigationPropertyRegistry navigationPropertyRegistry, Microsoft.Extensions.Logging.ILogger<LazyLoader> logger)
        {
            _clientFactory = clientFactory ?? throw new ArgumentNullException(nameof(clientFactory));
            _navigationPropertyRegistry = navigationPropertyRegistry;
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _navigationConfigs = new ConcurrentDictionary<(Type, string), NavigationPropertyConfig>();
            _propertyCache = new ConcurrentDictionary<Type, PropertyInfo[]>();
            // This factory is created by the loader and passed to every remote call as its logger
            // factory argument.
            _loggerFactor = new LoggerFactory();
        }

        /// <summary>
        /// Adds or replaces a config on this loader only, with ODataSelectProperty left unset and
        /// AddRequiredSelect left false.
        /// </summary>
        public void RegisterNavigation<TEntity, TProperty>(
            Expression<Func<TEntity, TProperty>> navigationPropertyExpression,
            string odataNavigationProperty,
            string entitySetName,
            string[] keyProperties,
            bool isCollection = false) where TEntity : class
        {
            string propertyName = GetPropertyName(navigationPropertyExpression);
            Type entityType = typeof(TEntity);
            Type propertyType = typeof(TProperty);

            var config = new NavigationPropertyConfig
            {
                ODataNavigationProperty = odataNavigationProperty,
                EntitySetName = entitySetName,
                KeyProperties = keyProperties,
                IsCollection = isCollection,
                PropertyType = propertyType
            };

            // A later registration for the same type and property pair overwrites the earlier one.
            _navigationConfigs.AddOrUpdate((entityType, propertyName), config, (_, __) => config);
            _logger.LogInformation("Registered navigation property {PropertyName} for {EntityType}", propertyName, entityType.Name);
        }

        /// <summary>
        /// Closes the client's generic GetAllWithProxyAsync over the run-time entity type, awaits
        /// it, then reads Result by reflection, since the task's generic type cannot be named here.
        /// </summary>
        private async Task<object?> CallGetAllWithProxyAsync(IMelvolinApiClient client, Type entityType, object odata, object caller, object loggerFactory, CancellationToken cancellationToken)
        {
            MethodInfo generic = typeof(IMelvolinApiClient)
                .GetMethod(nameof(IMelvolinApiClient.GetAllWithProxyAsync))!
                .MakeGenericMethod(entityType);
            object? task = generic.Invoke(client, [odata, caller, loggerFactory, cancellationToken]);
            // Awaiting it as a plain Task lets an exception from the call surface before Result is
            // read.
            await (Task)task!;
            return task.GetType().GetProperty("Result")?.GetValue(task); // Task.Result
        }

        public async Task LoadAsync<T, TProperty>(T entity, Expression<Func<T, TProperty>> navigationProperty, CancellationToken cancellationToken = default) where T : class
        {
            if (entity is null)
                throw new ArgumentNullException(nameof(entity));
            if (navigationProperty is null)
                throw new ArgumentNullException(nameof(navigationProperty));

            string propertyName = GetPropertyName(navigationProperty);
            // Both lookups use the compile-time type T, so an entity passed as a base type is
            // matched against the base type's config.
            NavigationPropertyConfig? config = _navigationConfigs.TryGetValue((typeof(T), propertyName), out var registeredConfig)
                ? registeredConfig
                : _navigationPropertyRegistry.GetConfig(typeof(T), propertyName);

            if (config == null)
            {
                _logger.LogWarning("No navigation configuration found for {PropertyName} on {EntityType}", propertyName, typeof(T).Name);
                throw new InvalidOperationException($"No navigation configuration found for {propertyName} on {typeof(T).Name}");
            }

            try
            {
                IMelvolinApiClient? client = await _clientFactory.GetMelvolinClient("CodeGeneration");

                if (client == null)
                {
                    throw new InvalidOperationException($"MelvolinApiClient is not initialized for CodeGeneration.");
                }
    
                // Build OData query
                OdataModelBuilder builder = OdataModelBuilder.For(config.EntitySetName);
                // Each key is read from the entity by case-insensitive name, and null values are
                // skipped: with keys ProjectName and EntityName holding "P1" and null, only
                // ProjectName = "P1" is filtered.
                foreach (var k in config.KeyProperties!)
                {
                    object? val = GetPropertyValue(entity, k);
                    if (val != null)
                    {
                        builder = builder.AndFilterEquals(k, val);
                    }
                }

                Total++;
                TotalByEndpoint.AddOrUpdate(config.EntitySetName!, 1, (key, value) => value + 1);

                // For ICollection<EntityAttributeCodeGenerationModel> this is
                // EntityAttributeCodeGenerationModel, which is used both for the select list and
                // for the generic remote call.
                Type entityType = config.PropertyType!.GetGenericArgumentOrSelf();  // Get the entity type from the property type
                // With AddRequiredSelect set and no explicit select, the list comes from the
                // element type's required properties; otherwise the configured select is used as
                // it stands.
                string? selectProperty = config.AddRequiredSelect ? 
                                            (Validate.IsNullOrEmpty(config.ODataSelectProperty) ? entityType.ToODataSelectFromRequiredProperties() : config.ODataSelectProperty)
                                            : config.ODataSelectProperty;
                OdataModel odata = builder.Expand(config.ODataNavigationProperty!).Select(selectProperty!).Build();
                _logger.LogDebug("Loading navigation property {PropertyName} for {EntityType} with OData query: {Query}",
                    propertyName, typeof(T).Name, odata.ToQueryString());

                object? result = await CallGetAllWithProxyAsync(client, entityType, odata, this, _loggerFactor, cancellationToken);

                // The registered flag is replaced by whether the property type is a generic
                // IEnumerable, and this value is written into the config object that later calls
                // share.
                config.IsCollection = config.PropertyType.IsGenericIEnumerableType();   // property.IsCollection 체크

                if (result != null)
                {
                    PropertyInfo? property = GetCachedProperty(typeof(T), propertyName);
                    if (property != null)
                    {
                         // A collection property takes the result object as is; a single reference
                         // takes its first item, which is null for an empty result.
                         if (config.IsCollection)
                            property.SetValue(entity, result);
                        else
                            property.SetValue(entity, result.GetFirstOrDefaultItem());

                        _logger.LogDebug("Successfully loaded navigation property {PropertyName} for {EntityType}", propertyName, typeof(T).Name);
                    }
                    else
                    {
                        _logger.LogError("Failed to find property {PropertyName} on {EntityType}", propertyName, typeof(T).Name);
                        throw new InvalidOperationException($"Failed to set navigation property {propertyName} on {typeof(T).Name}: Property not found.");
                    }
                }
                else
                {
                    // A null result leaves the property unchanged and raises no error.
                    _logger.LogWarning("No data found for navigation property {PropertyName} on {EntityType}", propertyName, typeof(T).Name);
                }
            }
            catch (Exception ex)
            {
                // Each failure after the config check, including a missing client or a missing
                // property, is logged here and rethrown unchanged.
                _logger.LogError(ex, "Error loading navigation property {PropertyName} for {EntityType}", propertyName, typeof(T).Name);
                throw;
            }
        }

        /// <summary>
        /// Accepts e =&gt; e.Prop and the converted form e =&gt; (object)e.Prop and returns only
        /// the last member name, so e =&gt; e.A.B yields B.
        /// </summary>
        private string GetPropertyName<T, TProperty>(Expression<Func<T, TProperty>> expression)
        {
            return expression.Body switch
            {
                MemberExpression member => member.Member.Name,
                UnaryExpression unary when unary.Operand is MemberExpression member => member.Member.Name,
                _ => throw new ArgumentException("Invalid property expression")
            };
        }

        private PropertyInfo? GetCachedProperty(Type type, string propertyName)
        {
            // The property list is cached per type on first use, and the name match ignores case,
            // with the first match winning.
            return _propertyCache.GetOrAdd(type, t => t.GetProperties(BindingFlags.Public | BindingFlags.Instance))
                .FirstOrDefault(p => string.Equals(p.Name, propertyName, StringComparison.OrdinalIgnoreCase));
        }

        private object? GetPropertyValue<T>(T entity, string propertyName)
        {
            // Returns null for a null entity, an empty name, or a name with no matching property.
            if (entity is null || string.IsNullOrEmpty(propertyName))
                return null;

            PropertyInfo? property = GetCachedProperty(typeof(T), propertyName);
            return property?.GetValue(entity);
        }
    }
}
