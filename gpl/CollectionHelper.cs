using System.Collections.Generic;
using System.Linq;

namespace GaldaRex.Gpl
{
    public static class CollectionHelper
    {
        /// <summary>
        /// True when the sequence is null or has no elements.
        /// </summary>
        public static bool None<T>(IEnumerable<T> source)
        {
            return source == null || !source.Any();
        }

        public static bool In<T>(this T value, params T[] set)
        {
            return set != null && set.Contains(value);
        }

        public static string JoinString(this IEnumerable<string> items, string separator)
        {
            return string.Join(separator, items);
        }

        public static bool IsEmpty<T>(this IEnumerable<T> source)
        {
            return None(source);
        }

        public static IEnumerable<T> EmptyIfNull<T>(this IEnumerable<T> source)
        {
            return source ?? Enumerable.Empty<T>();
        }

        public static IEnumerable<T> DefaultIfNull<T>(this IEnumerable<T> source)
        {
            return source ?? Enumerable.Empty<T>();
        }

        /// <summary>
        /// The source without the listed values (duplicates and order of the source are kept).
        /// </summary>
        public static IEnumerable<T> Except<T>(this IEnumerable<T> source, params T[] values)
        {
            return source.Where(x => !values.Contains(x));
        }

        /// <summary>
        /// The first max items, followed by overflowText when the source holds more.
        /// </summary>
        public static IEnumerable<string> CappedList(this IEnumerable<string> source, int max, string overflowText)
        {
            int count = 0;
            foreach (string item in source)
            {
                if (count == max)
                {
                    yield return overflowText;
                    yield break;
                }
                yield return item;
                count++;
            }
        }
    }
}
