// Stand-in for MvvmCross (not served here): helpers on untyped IEnumerable used with bound ItemsSource values.
using System.Collections;

namespace MvvmCross.Binding.Extensions
{
    public static class MvxEnumerableExtensions
    {
        public static int Count(this IEnumerable items)
        {
            if (items == null) return 0;
            if (items is ICollection collection) return collection.Count;
            var count = 0;
            var enumerator = items.GetEnumerator();
            while (enumerator.MoveNext())
                count++;
            return count;
        }

        /// <summary>Index of <paramref name="item"/> in the sequence, -1 when it is not there.</summary>
        public static int GetPosition(this IEnumerable items, object item)
        {
            if (items == null) return -1;
            if (items is IList list) return list.IndexOf(item);
            var position = 0;
            foreach (var candidate in items)
            {
                if (Equals(candidate, item))
                    return position;
                position++;
            }
            return -1;
        }

        public static object ElementAt(this IEnumerable items, int position)
        {
            if (items == null) throw new ArgumentNullException(nameof(items));
            if (items is IList list) return list[position];
            var index = 0;
            foreach (var candidate in items)
            {
                if (index == position)
                    return candidate;
                index++;
            }
            throw new ArgumentOutOfRangeException(nameof(position));
        }
    }
}
