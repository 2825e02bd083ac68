// Stand-in for DevExpress, which no registry serves: the items of a checked list.
using System.Collections.ObjectModel;

namespace DevExpress.XtraEditors.Controls
{
    public class CheckedListBoxItemCollection : Collection<CheckedListBoxItem>
    {
        public void Add(object value, bool isChecked) => Add(new CheckedListBoxItem(value, isChecked));
        public void Add(object value, string description) => Add(new CheckedListBoxItem(value, description));

        public void AddRange(object[] values)
        {
            foreach (var value in values) Add(value as CheckedListBoxItem ?? new CheckedListBoxItem(value, false));
        }

        /// <summary>Adds the value as an unchecked item (an item as it is).</summary>
        public void Add(object value) => base.Add(value as CheckedListBoxItem ?? new CheckedListBoxItem(value, false));
    }
}
