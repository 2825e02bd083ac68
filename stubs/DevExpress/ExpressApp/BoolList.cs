// Stand-in for DevExpress, which no registry serves: a set of named switches; the list is true while every switch is true (Active, Enabled of controllers and actions).
using System.Collections.Generic;
using System.Linq;

namespace DevExpress.ExpressApp
{
    public class BoolList
    {
        private readonly Dictionary<string, bool> items = new Dictionary<string, bool>();

        public bool this[string key]
        {
            get { bool value; return !items.TryGetValue(key, out value) || value; }
            set { SetItemValue(key, value); }
        }

        public void SetItemValue(string key, bool value)
        {
            items[key] = value;
            Changed?.Invoke(this, System.EventArgs.Empty);
        }

        internal event System.EventHandler Changed;

        public static implicit operator bool(BoolList list) => list.ResultValue;

        /// <summary>True while every switch is true.</summary>
        public bool ResultValue => items.Values.All(v => v);
    }
}
