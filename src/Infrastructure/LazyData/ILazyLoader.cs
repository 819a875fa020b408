using System;
using System.Linq.Expressions;
using System.Threading.Tasks;
using System.Threading;

namespace FenlaLin.Infrastructure.LazyData
{
    /// <summary>
    /// Loads remote navigation properties over OData on demand.
    /// </summary>
    public interface ILazyLoader
    {
        /// <summary>
        /// Asynchronously loads a navigation property for a given entity.
        /// </summary>
        /// <typeparam name="T">The type of the entity containing the navigation property.</typeparam>
        /// <typeparam name="TProperty">The type of the navigation property being loaded.</typeparam>
        /// <param name="entity">The entity instance whose navigation property should be loaded.</param>
        /// <param name="navigationProperty">
        /// A lambda expression that specifies the navigation property to load,
        /// e.g. <c>row => row.Product</c>.
        /// </param>
        /// <param name="cancellationToken">
        /// A token to cancel the asynchronous loading operation.
        /// </param>
        /// <returns>
        /// A task that represents the asynchronous load operation.
        /// The task completes when the navigation property has been loaded and assigned.
        /// </returns>
        /// <remarks>
        /// This method is intended for use in lazy loading / proxy infrastructure.
        /// It automatically resolves the correct OData endpoint, keys, and navigation property
        /// from the entity type and expression, and does not require the consumer to hardcode URLs.
        /// If the property is already loaded, this method is a no-op.
        /// </remarks>
        Task LoadAsync<T, TProperty>(T entity, Expression<Func<T, TProperty>> navigationProperty, CancellationToken cancellationToken = default)
            where T : class;
    }

    /// <summary>
    /// Holds, per entity type and property name, how each navigation is fetched over OData.
    /// </summary>
    public interface INavigationPropertyRegistry
    {
        /// <summary>
        /// Registers metadata for a navigation property that can be lazily loaded over OData.
        /// </summary>
        /// <typeparam name="TEntity">The entity type that owns the navigation property.</typeparam>
        /// <typeparam name="TProperty">The type of the navigation property.</typeparam>
        /// <param name="navigationPropertyExpression">
        /// A lambda expression identifying the navigation property, e.g. <c>row => row.Product</c>.
        /// </param>
        /// <param name="odataNavigationProperty">
        /// The Odata navigation property name on the main entity (for example <c>Product</c>),
        /// used to build URLs of the form <c>{EntitySet}({keys})/{odataNavigationProperty}</c>.
        /// </param>
        /// <param name="entitySetName">
        /// The name of the OData entity set for the target type (for example <c>Products</c>).
        /// </param>
        /// <param name="keyProperties">
        /// Candidate key property names on <typeparamref name="TEntity"/> used to construct the <c>$filter</c>
        /// for the collection endpoint. The loader will choose the subset that actually exists and
        /// is available on the instance.
        /// </param>
        /// <param name="odataSelectProperty">
        /// Optional name of the single property to request via <c>$select</c> when loading the navigation.
        /// When specified, only this property will be included in the OData response, significantly
        /// reducing payload size and deserialization overhead. Required for optimal lazy-loading performance.
        /// </param>
        /// <param name="addRequiredSelect">
        /// If true, the loader will always request the <c>Id</c> property via <c>$select</c> in addition
        /// to the required selected property so the deserialized entity has a stable identifier.
        /// Must be true when <paramref name="odataSelectProperty"/> is specified.
        /// </param>
        /// <param name="isCollection">
        /// If true, the loader will append <c>$top=1</c> to limit navigation collection loads to a single
        /// element (useful for many-to-one or other "single-card" patterns).
        /// </param>
        void Register<TEntity, TProperty>(
            Expression<Func<TEntity, TProperty>> navigationPropertyExpression,
            string odataNavigationProperty,
            string entitySetName,
            string[] keyProperties,
            string odataSelectProperty = null,
            bool addRequiredSelect = true,
            bool isCollection = false)
            where TEntity : class;

        /// <summary>
        /// Automatically discovers and registers all properties decorated with LazyLoadAttribute in the specified entity type.
        /// </summary>
        /// <typeparam name="TEntity">The entity type to scan for LazyLoad attributes.</typeparam>
        /// <remarks>
        /// This method uses reflection to find all properties with LazyLoadAttribute and automatically
        /// registers them using the attribute configuration. Properties are registered with their exact names from
        /// the entity type - no naming convention transformations are applied.
        /// This approach is type-safe and self-documenting, with configuration at the source.
        /// </remarks>
        void RegisterByAttribute<TEntity>() where TEntity : class;

        /// <summary>
        /// Gets the lazy loading configuration for a specific navigation property.
        /// </summary>
        /// <param name="entityType">The entity type that declares the navigation property.</param>
        /// <param name="propertyName">The name of the navigation property.</param>
        /// <returns>The configuration if found; otherwise, null.</returns>
        NavigationPropertyConfig GetConfig(Type entityType, string propertyName);
    }
}
