/*
 * Defines CollectionBase<T>, a List<T> that also acts as its own IEnumerator<T> by holding one
 * enumerator. The enumerator is created lazily on first use, and Reset or Dispose clears it.
 * CodeObject is an empty class with only a parameterless constructor.
 */
using System.Collections.Generic;
using DevExpress.Xpo;

namespace QuabeRa.Core.BusinessObjects
{
    /// <summary>
    /// A List&lt;T&gt; that also exposes IEnumerator&lt;T&gt;. The enumerator members share
    /// one enumerator obtained from List&lt;T&gt;.GetEnumerator().
    /// </summary>
    public abstract class CollectionBase<T> : List<T>, IEnumerator<T>
    {
        #region IEnumerator<T>

        private IEnumerator<T> enumerator;

        private IEnumerator<T> SharedEnumerator()
        {
            // Created on first use and then reused, so every Current and MoveNext call advances or
            // reads the same position. Adding or removing items after it exists makes the next
            // MoveNext throw InvalidOperationException until Reset or Dispose clears it.
            return enumerator ?? (enumerator = GetEnumerator());
        }

        public new T Current
        {
            get
            {
                return SharedEnumerator().Current;
            }
        }

        object System.Collections.IEnumerator.Current
        {
            get
            {
                return SharedEnumerator().Current;
            }
        }

        public void Dispose()
        {
            if (enumerator != null)
                enumerator.Dispose();
            enumerator = null;
        }

        public bool MoveNext()
        {
            return SharedEnumerator().MoveNext();
        }

        public void Reset()
        {
            // Clearing the field makes the next member call fetch a fresh enumerator that starts
            // before the first item.
            enumerator = null;
        }

        #endregion
    }

    public class CodeObject
    {
        public CodeObject()
        {
        }
    }
}
