// Stand-in for DevExpress, which no registry serves: a drop-down list of check boxes; the value is the checked values joined by the separator.
using System.ComponentModel;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;

namespace DevExpress.XtraEditors
{
    public class CheckedComboBoxEdit : PopupContainerEdit
    {
        static CheckedComboBoxEdit()
        {
            EditorRegistrationInfo.Default.Editors.Add(new EditorClassInfo("CheckedComboBoxEdit", typeof(CheckedComboBoxEdit), typeof(RepositoryItemCheckedComboBoxEdit), typeof(PopupContainerEditViewInfo), new ButtonEditPainter(), true, null));
        }

        public override string EditorTypeName => "CheckedComboBoxEdit";

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemCheckedComboBoxEdit Properties => (RepositoryItemCheckedComboBoxEdit)base.Properties;

        /// <summary>Checks the items whose values the edit value lists.</summary>
        public void SetEditValue(object value)
        {
            EditValue = value;
            var values = System.Convert.ToString(value).Split(Properties.SeparatorChar);
            foreach (var item in Properties.Items)
                item.CheckState = System.Array.Exists(values, v => v.Trim() == System.Convert.ToString(item.Value)) ? System.Windows.Forms.CheckState.Checked : System.Windows.Forms.CheckState.Unchecked;
        }
    }
}
