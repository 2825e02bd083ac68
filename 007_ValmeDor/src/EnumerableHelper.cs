using System.Collections.Generic;

namespace ValmeDor
{
    public static class EnumerableHelper
    {
        public static void AddRange<T>(ICollection<T> target, IEnumerable<T> items)
        {
            foreach (T item in items)
                target.Add(item);
        }
    }
}
