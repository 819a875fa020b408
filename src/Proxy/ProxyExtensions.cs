using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace FenlaLin.Proxy;

/// <summary>
/// Provides extension methods for working with proxies.
/// </summary>
public static class ProxyExtensions
{
    /// <summary>
    /// Gets the count of an object if it implements IEnumerable or is an IQueryable.
    /// </summary>
    /// <param name="obj">The object to get the count for.</param>
    /// <returns>The count if the object is enumerable, otherwise null.</returns>
    public static int? GetCountIfEnumerable(this object obj)
    {
        // A string passes this check. It is not a generic type or an ICollection, so it falls
        // through to the dynamic count and is counted by characters.
        if (obj is not IEnumerable)
        {
            return null;
        }

        var type = obj.GetType();

        // Generic ICollection
        if (type.IsGenericType)
        {
            // Only the first generic argument is tried. For example, List<int> checks
            // ICollection<int>. Dictionary<string,int> checks ICollection<string>, fails, and is
            // then counted through the non-generic ICollection below.
            var genericICollection =
                typeof(ICollection<>).MakeGenericType(type.GetGenericArguments()[0]);
            if (genericICollection.IsAssignableFrom(type))
            {
                return (int)genericICollection.GetProperty("Count").GetValue(obj);
            }
        }

        // Non-generic ICollection
        if (obj is ICollection collection)
        {
            return collection.Count;
        }

        // Arrays
        if (obj is Array array)
        {
            return array.Length;
        }

        // Other enumerables are counted through a dynamic call to Enumerable.Count
        try
        {
            if (obj is IEnumerable enumerableObj)
            {
                // The runtime binder picks Count<T> for the object's actual element type, which
                // enumerates the whole sequence and runs a deferred query. A non-generic
                // IEnumerable fails to bind and falls through to null.
                return (int)Enumerable.Count((dynamic)enumerableObj);
            }
        }
        catch (Microsoft.CSharp.RuntimeBinder.RuntimeBinderException)
        {
            // LINQ provider doesn't support sync counting
        }
        catch (Exception ex)
        {
            // Any other failure while counting is logged and reported as null, the same as a
            // non-enumerable object.
            Console.WriteLine($"An error occurred while counting: {ex.Message}");
            return null;
        }

        return null;
    }
}
