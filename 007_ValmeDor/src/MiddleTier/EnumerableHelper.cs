using System.Collections.Generic;

namespace ValmeDor.MiddleTier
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
