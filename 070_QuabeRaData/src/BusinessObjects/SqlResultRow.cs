/*
 * Holds one row of values as a list of objects that can be changed.
 */
namespace QuabeRa.Data.BusinessObjects {
    using System.Collections.Generic;

    public class SqlResultRow {
        public SqlResultRow() {
            Values = new List<object>();
        }
        /// <summary>
        /// Copies each array element into the list in order; a null array throws when the loop
        /// enumerates it.
        /// </summary>
        public SqlResultRow(object[] values) : this() {
            foreach (var x in values)
                Values.Add(x);
        }
        public IList<object> Values { get; private set; }
    }
}
