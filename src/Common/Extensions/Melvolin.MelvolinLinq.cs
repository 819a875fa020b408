/*
 * Helpers that build sorted collections from sequences and bulk-add to a SortedSet.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace FenlaLin.Common.Extensions
{
    public static class LinqExtensions
    {
        public static SortedSet<T> ToSortedSet<T>(this IEnumerable<T> source)
        {
            // Duplicates under the default comparer are dropped.
            return new SortedSet<T>(source);
        }

        public static List<T> ToSortedList<T>(this IEnumerable<T> source)
            where T : IComparable<T>
        {
            // Keeps duplicates. List.Sort is unstable, so equal items may change order.
            var list = source.ToList();
            list.Sort();
            return list;
        }

        public static void AddRange<T>(this SortedSet<T> set, IEnumerable<T> items)
        {
            foreach (var item in items)
            {
                // Items already present are skipped without error.
                set.Add(item);
            }
        }
    }
}
