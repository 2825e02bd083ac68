// Stand-in for DevExpress, which no registry serves: the items of an image combo box.
using System.Collections.ObjectModel;
using System.Linq;

namespace DevExpress.XtraEditors.Controls
{
    public class ImageComboBoxItemCollection : Collection<ImageComboBoxItem>
    {
        /// <summary>The item that holds this value; null when none does.</summary>
        public ImageComboBoxItem GetItem(object value) => this.FirstOrDefault(i => Equals(i.Value, value));
    }
}
