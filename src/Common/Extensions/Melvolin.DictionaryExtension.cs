/*
 * Dictionary helpers that read a value by converting its string form to a requested type, and that
 * remove many keys at once.
 */
using System.Collections.Generic;
using System.Dynamic;

namespace FenlaLin.Common.Extensions
{
    public static class DictionaryExtension
    {
        /// <summary>
        /// Returns true whenever the key exists, even if its value is null, in which case value is
        /// default(T). Otherwise the value's ToString text goes to StringExtensions.ConvertTo.
        /// </summary>
        public static bool TryGetValue<T>(this IDictionary<string, object> dictionary, string key, out T value)
        {
            if (dictionary.TryGetValue(key, out var obj))
            {
                value = obj == null ? default(T) : StringExtensions.ConvertTo<T>(obj.ToString());
                return true;
            }

            value = default(T);
            return false;
        }

        /// <summary>
        /// Here the target type is named by a string, and a null stored value passes null to the
        /// converter.
        /// </summary>
        public static bool TryGetValue(this IDictionary<string, object> dictionary, string key, string type, out object value)
        {
            if (dictionary.TryGetValue(key, out var obj))
            {
                value = StringExtensions.ConvertTo(obj?.ToString(), type);
                return true;
            }

            value = null;
            return false;
        }

        /// <summary>
        /// A null source, a null key list or an empty source does nothing, and keys not present are
        /// skipped by Remove.
        /// </summary>
        public static void RemoveKeysFrom<TKey, TValue>(this IDictionary<TKey, TValue> source, IEnumerable<TKey> keysToRemove)
        {
            if (source == null || keysToRemove == null || source.Count == 0)
            {
                return;
            }

            // Copying the keys into a set first removes duplicates. It also finishes reading them
            // before any removal, so passing source.Keys itself does not modify the dictionary
            // while it is being enumerated.
            foreach (var key in new HashSet<TKey>(keysToRemove))
            {
                source.Remove(key);
            }
        }

        public static void RemoveKeysFrom<TKey, TValue>(this IDictionary<TKey, TValue> source, IDictionary<TKey, TValue> keysToRemove)
        {
            if (source == null || keysToRemove == null || source.Count == 0 || keysToRemove.Count == 0)
            {
                return;
            }

            // Snapshotting the keys lets the same dictionary be passed as both arguments.
            foreach (var key in new HashSet<TKey>(keysToRemove.Keys))
            {
                source.Remove(key);
            }
        }
    }
}
