// Stand-in for Telerik UI for WPF, which no registry serves: list helpers.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Telerik.Windows.Diagrams.Core
{
    public static class EnumerableExtensions
    {
        public static void ForEach<T>(this IEnumerable<T> items, Action<T> action)
        {
            foreach (T item in items.ToList())
                action(item);
        }

        public static IList<T> Clone<T>(this IList<T> items) => new List<T>(items);

        public static void AddRange<T>(this IList<T> items, IEnumerable<T> more)
        {
            foreach (T item in more.ToList())
                items.Add(item);
        }
    }
}
