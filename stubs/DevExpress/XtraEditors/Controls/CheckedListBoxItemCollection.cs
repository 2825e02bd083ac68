// Stand-in for DevExpress, which no registry serves: the items of a checked list.
using System.Collections.ObjectModel;

namespace DevExpress.XtraEditors.Controls
{
    public class CheckedListBoxItemCollection : Collection<CheckedListBoxItem>
    {
        public void Add(object value, bool isChecked) => Add(new CheckedListBoxItem(value, isChecked));

        public void AddRange(object[] values)
        {
            foreach (var value in values) Add(value as CheckedListBoxItem ?? new CheckedListBoxItem(value, false));
        }
    }
}
