// Stand-in for DevExpress, which no registry serves: a dictionary keyed by object identity; a missing key reads as the value type's default.
using System.Collections;
using System.Collections.Generic;

namespace DevExpress.Xpo.Helpers
{
    public class ObjectDictionary<T> : Dictionary<object, T>, IDictionary
    {
        public ObjectDictionary()
            : base(ReferenceComparer.Instance)
        {
        }

        object IDictionary.this[object key]
        {
            get { T value; return TryGetValue(key, out value) ? (object)value : null; }
            set { this[key] = (T)value; }
        }

        private sealed class ReferenceComparer : IEqualityComparer<object>
        {
            public static readonly ReferenceComparer Instance = new ReferenceComparer();

            public new bool Equals(object x, object y)
            {
                return ReferenceEquals(x, y);
            }

            public int GetHashCode(object obj)
            {
                return System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(obj);
            }
        }
    }
}
