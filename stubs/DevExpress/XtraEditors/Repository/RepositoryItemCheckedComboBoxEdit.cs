// Stand-in for DevExpress, which no registry serves: the settings of a drop-down list of check boxes; the value is the checked values joined by the separator.
using System;
using System.Linq;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemCheckedComboBoxEdit : RepositoryItemPopupContainerEdit
    {
        public override string EditorTypeName => "CheckedComboBoxEdit";

        public CheckedListBoxItemCollection Items { get; } = new CheckedListBoxItemCollection();
        public char SeparatorChar { get; set; } = ',';

        public override string GetDisplayText(object editValue)
        {
            var text = Convert.ToString(editValue);
            var descriptions = text.Split(SeparatorChar).Select(v => v.Trim()).Where(v => v.Length > 0)
                .Select(v => Items.FirstOrDefault(i => Convert.ToString(i.Value) == v)?.Description ?? v);
            return string.Join(SeparatorChar + " ", descriptions);
        }
        public int DropDownRows { get; set; }
        public bool ItemAutoHeight { get; set; }
        public bool PopupSizeable { get; set; }
        public DevExpress.Utils.DefaultBoolean ForceUpdateEditValue { get; set; }
        public bool IncrementalSearch { get; set; }
        public System.Drawing.Size PopupFormMinSize { get; set; }
        public bool SelectAllItemVisible { get; set; }
        public string DisplayMember { get; set; }
        public string ValueMember { get; set; }
        public object DataSource { get; set; }

        /// <summary>Lists the members of a flags enum as the items.</summary>
        public void SetFlags(System.Type enumType)
        {
            Items.Clear();
            foreach (var value in System.Enum.GetValues(enumType)) Items.Add(new DevExpress.XtraEditors.Controls.CheckedListBoxItem(value, false));
        }
    }
}
