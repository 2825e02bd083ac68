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
        /// <summary>Lets a handler give an item its own text in the drop-down.</summary>
        public event DevExpress.XtraEditors.Controls.CustomItemDisplayTextEventHandler CustomItemDisplayText;

        /// <summary>The text an item shows: its own display, as CustomItemDisplayText handlers leave it.</summary>
        public string GetItemDisplayText(object item)
        {
            var e = new DevExpress.XtraEditors.Controls.CustomItemDisplayTextEventArgs(item, GetDisplayText(item));
            CustomItemDisplayText?.Invoke(this, e);
            return e.DisplayText;
        }

        public bool ShowPopupShadow { get; set; } = true;
        public bool PopupSizeable { get; set; }
        /// <summary>Kept as set; the items keep the order they were added in.</summary>
        public bool Sorted { get; set; }
    }
}
