// Stand-in for DevExpress, which no registry serves: the choices of a radio group, in order.
using System.Collections.ObjectModel;

namespace DevExpress.XtraEditors.Controls
{
    public class RadioGroupItemCollection : Collection<RadioGroupItem>
    {
        public void AddRange(RadioGroupItem[] items)
        {
            foreach (var item in items) Add(item);
        }
    }
}
