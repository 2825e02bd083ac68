using System.Collections.Generic;
using DevExpress.Xpo;

namespace QuabeRa.Core.BusinessObjects
{
    /// <summary>
    /// A List&lt;T&gt; that also exposes IEnumerator&lt;T&gt;. Each enumerator member asks
    /// List&lt;T&gt;.GetEnumerator() for a fresh enumerator on every call.
    /// </summary>
    public abstract class CollectionBase<T> : List<T>, IEnumerator<T>
    {
        #region IEnumerator<T>

        public new T Current
        {
            get
            {
                return GetEnumerator().Current;
            }
        }

        object System.Collections.IEnumerator.Current
        {
            get
            {
                return GetEnumerator().Current;
            }
        }

        public void Dispose()
        {
            Dispose();
        }

        public bool MoveNext()
        {
            return GetEnumerator().MoveNext();
        }

        public void Reset()
        {
            ((System.Collections.IEnumerator)GetEnumerator()).Reset();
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
