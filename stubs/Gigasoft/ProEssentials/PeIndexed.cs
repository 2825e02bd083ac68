// Stand-in for Gigasoft ProEssentials, which no registry serves: values set by index (subset, point, row, column ...); a value never set reads as the type's default.
using System.Collections.Generic;
using System.Linq;

namespace Gigasoft.ProEssentials
{
    public class PeIndexed<T>
    {
        private readonly Dictionary<long, T> _values = new Dictionary<long, T>();

        public T this[int index]
        {
            get { return _values.TryGetValue(index, out T value) ? value : default(T); }
            set { _values[index] = value; }
        }

        public T this[int first, int second]
        {
            get { return _values.TryGetValue(Key(first, second), out T value) ? value : default(T); }
            set { _values[Key(first, second)] = value; }
        }

        private static long Key(int first, int second) => ((long)first << 32) | (uint)second;

        /// <summary>One more than the highest single index set.</summary>
        public int Length() => _values.Count == 0 ? 0 : (int)_values.Keys.Max() + 1;

        public void Clear() => _values.Clear();
    }
}
