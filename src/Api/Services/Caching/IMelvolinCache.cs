namespace FenlaLin.Api.Services.Caching
{
    /// <summary>
    /// Shared cache abstraction with paired sync and async members.
    /// </summary>
    public interface IMelvolinCache
    {
        /// <summary>
        /// Gets a cached item by its key, or returns the default value for the type if not found.
        /// </summary>
        /// <typeparam name="T">The type of the cached value.</typeparam>
        /// <param name="key">The cache key.</param>
        /// <returns>The cached value, or default(T) if not found.</returns>
        Task<T> GetAsync<T>(string key);

        /// <summary>
        /// Attempts to get a cached item by its key.
        /// </summary>
        /// <typeparam name="T">The type of the cached value.</typeparam>
        /// <param name="key">The cache key.</param>
        /// <returns>The cached value, or default(T) if not found.</returns>
        T Get<T>(string key);

        /// <summary>
        /// Attempts to get a cached item by its key.
        /// </summary>
        /// <typeparam name="T">The type of the cached value.</typeparam>
        /// <param name="key">The cache key.</param>
        /// <param name="value">When this method returns, contains the cached value if found; otherwise, default(T).</param>
        /// <returns>true if the cache contains an item with the specified key; otherwise, false.</returns>
        Task<bool> TryGetAsync<T>(string key, out T value);

        /// <summary>
        /// Attempts to get a cached item by its key.
        /// </summary>
        /// <typeparam name="T">The type of the cached value.</typeparam>
        /// <param name="key">The cache key.</param>
        /// <param name="value">When this method returns, contains the cached value if found; otherwise, default(T).</param>
        /// <returns>true if the cache contains an item with the specified key; otherwise, false.</returns>
        bool TryGet<T>(string key, out T value);

        /// <summary>
        /// Gets the cached item with the specified key.
        /// </summary>
        /// <param name="key">The cache key.</param>
        /// <returns>The cached value, or null if not found.</returns>
        object? this[string key] { get; }

        /// <summary>
        /// Sets a cached item with the specified key and value.
        /// </summary>
        /// <typeparam name="T">The type of the value to cache.</typeparam>
        /// <param name="key">The cache key.</param>
        /// <param name="value">The value to cache.</param>
        /// <param name="expiration">Optional expiration time. If null, uses default expiration.</param>
        Task SetAsync<T>(string key, T value, TimeSpan? expiration = null);

        /// <summary>
        /// Sets a cached item with the specified key and value.
        /// </summary>
        /// <typeparam name="T">The type of the value to cache.</typeparam>
        /// <param name="key">The cache key.</param>
        /// <param name="value">The value to cache.</param>
        /// <param name="expiration">Optional expiration time. If null, uses default expiration.</param>
        void Set<T>(string key, T value, TimeSpan? expiration = null);

        /// <summary>
        /// Attempts to set a cached item with the specified key and value.
        /// </summary>
        /// <typeparam name="T">The type of the value to cache.</typeparam>
        /// <param name="key">The cache key.</param>
        /// <param name="value">The value to cache.</param>
        /// <param name="expiration">Optional expiration time. If null, uses default expiration.</param>
        /// <returns>true if the value was successfully cached; otherwise, false.</returns>
        Task<bool> TrySetAsync<T>(string key, T value, TimeSpan? expiration = null);

        /// <summary>
        /// Attempts to set a cached item with the specified key and value.
        /// </summary>
        /// <typeparam name="T">The type of the value to cache.</typeparam>
        /// <param name="key">The cache key.</param>
        /// <param name="value">The value to cache.</param>
        /// <param name="expiration">Optional expiration time. If null, uses default expiration.</param>
        /// <returns>true if the value was successfully cached; otherwise, false.</returns>
        bool TrySet<T>(string key, T value, TimeSpan? expiration = null);

        /// <summary>
        /// Gets a cached item by its key, or returns null if not found.
        /// </summary>
        /// <param name="key">The cache key.</param>
        /// <returns>The cached value, or null if not found.</returns>
        Task<object?> GetAsync(string key);

        /// <summary>
        /// Attempts to get a cached item by its key.
        /// </summary>
        /// <param name="key">The cache key.</param>
        /// <param name="value">When this method returns, contains the cached value if found; otherwise, null.</param>
        /// <returns>true if the cache contains an item with the specified key; otherwise, false.</returns>
        bool TryGetAsync(string key, out object? value);

        /// <summary>
        /// Sets a cached item with the specified key and value.
        /// </summary>
        /// <param name="key">The cache key.</param>
        /// <param name="value">The value to cache.</param>
        /// <param name="expiration">Optional expiration time. If null, uses default expiration.</param>
        Task SetAsync(string key, object value, TimeSpan? expiration = null);

        /// <summary>
        /// Attempts to set a cached item with the specified key and value.
        /// </summary>
        /// <param name="key">The cache key.</param>
        /// <param name="value">The value to cache.</param>
        /// <param name="expiration">Optional expiration time. If null, uses default expiration.</param>
        /// <returns>true if the value was successfully cached; otherwise, false.</returns>
        Task<bool> TrySetAsync(string key, object value, TimeSpan? expiration = null);

        /// <summary>
        /// Removes a cached item by its key.
        /// </summary>
        /// <param name="key">The cache key to remove.</param>
        /// <returns>true if the item was successfully removed; otherwise, false.</returns>
        Task<bool> RemoveAsync(string key);

        /// <summary>
        /// Determines whether the cache contains a cached item with the specified key.
        /// </summary>
        /// <param name="key">The cache key.</param>
        /// <returns>true if the cache contains an item with the specified key; otherwise, false.</returns>
        Task<bool> ExistsAsync(string key);
    }
}
