// Stand-in for DevExpress, which no registry serves: the items of an image combo box.
using System.Collections.ObjectModel;
using System.Linq;

namespace DevExpress.XtraEditors.Controls
{
    public class ImageComboBoxItemCollection : Collection<ImageComboBoxItem>
    {
        /// <summary>The item that holds this value; null when none does.</summary>
        public ImageComboBoxItem GetItem(object value) => this.FirstOrDefault(i => Equals(i.Value, value));

        /// <summary>Adds the items; a value that is not an item is added as an item showing it.</summary>
        public void AddRange(System.Collections.IEnumerable items)
        {
            foreach (var item in items)
                Add(item as ImageComboBoxItem ?? new ImageComboBoxItem(item));
        }
    }
}
