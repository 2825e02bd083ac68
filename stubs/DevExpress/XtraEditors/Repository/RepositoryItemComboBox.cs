// Stand-in for DevExpress, which no registry serves: the settings of a combo box: its items.
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemComboBox : RepositoryItemPopupBase
    {
        public override string EditorTypeName => "ComboBoxEdit";

        public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();
        public BorderStyles ButtonsStyle { get; set; }
        public int DropDownRows { get; set; }
        public bool UseReadOnlyAppearance { get; set; }
    }
}
