// Stand-in for DevExpress, which no registry serves: the items of a combo box.
using System.Collections;
using System.Collections.ObjectModel;

namespace DevExpress.XtraEditors.Controls
{
    public class ComboBoxItemCollection : Collection<object>
    {
        public void AddRange(params object[] items)
        {
            foreach (var item in items) Add(item);
        }

        public void AddRange(ICollection items)
        {
            foreach (var item in items) Add(item);
        }
    }
}
