// Stand-in for DevExpress, which no registry serves: the settings of a combo box whose items pair a description and an image with a value; it shows the description of the value.
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemImageComboBox : RepositoryItemComboBox
    {
        public override string EditorTypeName => "ImageComboBoxEdit";

        public new ImageComboBoxItemCollection Items { get; } = new ImageComboBoxItemCollection();
        public object SmallImages { get; set; }
        public object LargeImages { get; set; }
        public HorzAlignment GlyphAlignment { get; set; }

        public override string GetDisplayText(object editValue)
        {
            var item = Items.GetItem(editValue);
            return item != null ? item.Description : base.GetDisplayText(editValue);
        }
        public int DropDownRows { get; set; }
        public System.Drawing.Size PopupFormSize { get; set; }
        public bool CycleOnDblClick { get; set; } = true;
    }
}
