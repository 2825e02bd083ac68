using System.Collections.Generic;

namespace DbUpdate
{
    internal static class EnumerableExtensions
    {
        /// <summary>
        /// Splits the rows into consecutive groups of at most size rows, in their order; the last
        /// group holds the rest. The data conversions insert and log progress one group at a time.
        /// </summary>
        public static IEnumerable<List<T>> Batch<T>(this IEnumerable<T> source, int size)
        {
            var batch = new List<T>(size);
            foreach (var item in source)
            {
                batch.Add(item);
                if (batch.Count == size)
                {
                    yield return batch;
                    batch = new List<T>(size);
                }
            }
            if (batch.Count > 0)
                yield return batch;
        }
    }
}
