/*
 * Holds navigation settings for each property, keyed by the entity type's full name and the
 * property name, and fills them from strongly typed expressions or from
 * ODataNavigationPropertyAttribute markings. Register checks its input, takes the property from
 * the expression and stores a NavigationPropertyConfig, replacing any earlier entry with the same
 * key. RegisterByAttribute builds a property-access lambda for each marked property and calls the
 * generic Register through reflection, so both paths produce the same kind of entry. GetConfig
 * reads entries back with the same key format and returns null for a property that was never
 * registered.
 */
using System;
using System.Collections.Concurrent;
using System.Linq.Expressions;
using System.Reflection;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CodeGeneration;
using FenlaLin.Proxy;

namespace FenlaLin.Infrastructure.LazyData
{
    /// <summary>
    /// Settings for loading one navigation property: the entity set to query, the owner's key
    /// properties to filter on, what to expand and select, and whether the property holds a
    /// collection.
    /// </summary>
    public class NavigationPropertyConfig
    {
        public string? ODataNavigationProperty { get; set; }
        public string? ODataSelectProperty { get; set; }
        public string? EntitySetName { get; set; }
        /// <summary>
        /// Property names on the owning entity whose values become equality filters in the query.
        /// </summary>
        public string[]? KeyProperties { get; set; }
        /// <summary>
        /// When true and ODataSelectProperty is empty, the select list is derived from the element
        /// type's required properties.
        /// </summary>
        public bool AddRequiredSelect { get; set; }
        public bool IsCollection { get; set; }
        /// <summary>
        /// The declared type of the navigation property, for example ICollection&lt;T&gt;; its
        /// first generic argument is the element type requested from the API.
        /// </summary>
        public Type? PropertyType { get; set; }
    }

    public class NavigationPropertyRegistry : INavigationPropertyRegistry
    {
        /// <summary>
        /// Keys take the form "Namespace.Type.Property", as built by GetConfigKey.
        /// </summary>
        private readonly ConcurrentDictionary<string, NavigationPropertyConfig> _navigationConfigs = new();

        public NavigationPropertyRegistry()
        {
        }

        /// <summary>
        /// Hand-written registrations for the code-generation models. Each entry names the
        /// navigation to expand, the entity set to query and the key properties that identify the
        /// owner. None of them passes addRequiredSelect as false, so all of them get the default of
        /// true.
        /// </summary>
        private void InitializeNavigationConfigs()
        {
            // Manual registrations
            Register<EntityCodeGenerationModel, ICollection<EntityDetailCodeGenerationModel>>(
                e => e.EntityDetails,
                "EntityDetails",
                "Entities",
                new[] { "ProjectName", "EntityName" },
                isCollection: false
            );

            Register<EntityCodeGenerationModel, ICollection<ModelInheritanceCoreCodeGenerationModel>>(
                e => e.EntityInheritances,
                "EntityInheritances",
                "Entities",
                new[] { "ProjectName", "EntityName" },
                isCollection: true
            );

            Register<EntityCodeGenerationModel, ICollection<EntityAttributeCodeGenerationModel>>(
                e => e.EntityAttributes,
                "EntityAttributes",
                "Entities",
                new[] { "ProjectName", "EntityName" },
                isCollection: true
            );

            // Projects are filtered by project name alone, because a project has no entity name
            // key.
            Register<ProjectCodeGenerationModel, ICollection<EntityCodeGenerationModel>>(
                p => p.Entities,
                "Entities",
                "Projects",
                new[] { "ProjectName" },
                addRequiredSelect: true,
                isCollection: true
            );

            Register<GroupCoreCodeGenerationModel, ICollection<GroupEntityCodeGenerationModel>>(
                g => g.GroupEntities,
                "",
                "GroupEntities",
                new[] { "ProjectName", "GroupName" },
                isCollection: true
            );

            Register<GroupCoreCodeGenerationModel, ICollection<GroupFieldCodeGenerationModel>>(
                g => g.GroupFields,
                "GroupFields",
                "GroupCodes",
                new[] { "ProjectName", "GroupName" },
                isCollection: true
            );

            Register<EntityDetailCodeGenerationModel, ICollection<EntityAttributeCodeGenerationModel>>(
                ed => ed.EntityAttributes,
                "EntityAttributes",
                "EntityDetails",
                new[] { "ProjectName", "EntityName" },
                isCollection: true
            );

            // The two GroupEntities entries below are single references, filtered by entity name
            // and by group name.
            Register<GroupEntityCodeGenerationModel, EntityCodeGenerationModel>(
                ge => ge.Entity,
                "Entity",
                "GroupEntities",
                new[] { "ProjectName", "EntityName" },
                isCollection: false
            );

            Register<GroupEntityCodeGenerationModel, GroupCoreShortDto>(
                ge => ge.Group,
                "GroupCode",
                "GroupEntities",
                new[] { "ProjectName", "GroupName" },
                isCollection: false
            );
        }

        /// <summary>
        /// odataNavigationProperty is not checked and may be empty, and addRequiredSelect defaults
        /// to true, unlike RegisterNavigation on the loader.
        /// </summary>
        public void Register<TEntity, TProperty>(Expression<Func<TEntity, TProperty>> navigationPropertyExpression, string odataNavigationProperty, string entitySetName, string[] keyProperties, string? odataSelectProperty = null, bool addRequiredSelect = true, bool isCollection = false)
            where TEntity : class
        {
            if (navigationPropertyExpression == null)
                throw new ArgumentNullException(nameof(navigationPropertyExpression));
            if (string.IsNullOrWhiteSpace(entitySetName))
                throw new ArgumentException("Entity set name cannot be null or empty", nameof(entitySetName));
            // At least one key is required, since key values are the only filters the loader
            // applies.
            if (keyProperties == null || keyProperties.Length == 0)
                throw new ArgumentException("Key properties cannot be null or empty", nameof(keyProperties));

            PropertyInfo propertyInfo = GetPropertyInfo(navigationPropertyExpression);
            string key = GetConfigKey(typeof(TEntity), propertyInfo.Name);
            var config = new NavigationPropertyConfig
            {
                ODataNavigationProperty = odataNavigationProperty,
                ODataSelectProperty = odataSelectProperty,
                EntitySetName = entitySetName,
                KeyProperties = keyProperties,
                IsCollection = isCollection,
                AddRequiredSelect = addRequiredSelect,
                PropertyType = propertyInfo.PropertyType
            };

            // Registering the same entity property again replaces the earlier config.
            _navigationConfigs.AddOrUpdate(key, config, (k, v) => config);
        }

        /// <summary>
        /// Registers each public instance property of TEntity that carries
        /// ODataNavigationPropertyAttribute, passing the attribute's values in the order of
        /// Register's parameters.
        /// </summary>
        public void RegisterByAttribute<TEntity>() where TEntity : class
        {
            Type entityType = typeof(TEntity);
            foreach (PropertyInfo prop in entityType.GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                ODataNavigationPropertyAttribute? attr = prop.GetCustomAttribute<ODataNavigationPropertyAttribute>();
                if (attr is not null)
                {
                    Type propertyType = prop.PropertyType;

                    // 람다 만들기
                    ParameterExpression param = Expression.Parameter(entityType, "e");
                    // Builds e => e.Prop with the property's own type so that it matches
                    // Register's expression parameter once the method is made generic.
                    LambdaExpression lambda = Expression.Lambda(Expression.Property(param, prop), param);

                    // 올바른 오버로드를 MakeGenericMethod
                    MethodInfo? mi = typeof(NavigationPropertyRegistry)
                        .GetMethod(nameof(Register))
                        ?.MakeGenericMethod(entityType, propertyType);
                    // If the method is not found, the property is skipped without error.
                    if (mi is null) continue;

                    // An exception from Register, such as a blank entity set name on the
                    // attribute, comes out of Invoke wrapped in TargetInvocationException.
                    mi.Invoke(this, new object?[] {
                        lambda,
                        attr.ODataNavigationPropertyName,
                        attr.EntitySetName,
                        attr.KeyProperties,
                        attr.ODataSelectProperty,
                        attr.AddRequiredSelect,
                        attr.IsCollection
                    });
                }
            }
        }

        /// <summary>
        /// The lookup uses the type's FullName and the exact property name, so it is case-sensitive
        /// and does not fall back to base types.
        /// </summary>
        public NavigationPropertyConfig? GetConfig(Type entityType, string propertyName)
        {
            string key = GetConfigKey(entityType, propertyName);
            return _navigationConfigs.TryGetValue(key, out NavigationPropertyConfig? config) ? config : null;
        }

        /// <summary>
        /// Unwraps a conversion such as e =&gt; (object)e.Prop to reach the member access.
        /// </summary>
        private static PropertyInfo GetPropertyInfo<TEntity, TProperty>(Expression<Func<TEntity, TProperty>> expression)
        {
            if (expression.Body is MemberExpression memberExpression)
                return (memberExpression.Member as PropertyInfo)!;

            if (expression.Body is UnaryExpression unaryExpression &&
                unaryExpression.Operand is MemberExpression operandExpression)
                return (operandExpression.Member as PropertyInfo)!;

            throw new ArgumentException("Expression must be a property access expression", nameof(expression));
        }

        private static string GetConfigKey(Type entityType, string propertyName)
        {
            // For example, type MyApp.Models.Project with property Entities gives
            // "MyApp.Models.Project.Entities".
            return $"{entityType.FullName}.{propertyName}";
        }
    }
}
