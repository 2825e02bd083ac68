// Stand-in for DevExpress, which no registry serves: a drop-down list of check boxes; the value is the checked values joined by the separator.
using System.ComponentModel;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using System.Linq;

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
        /// <summary>The drop-down form while it is open.</summary>
        public System.Windows.Forms.Form PopupWindow { get; private set; }

        public event System.EventHandler Popup;

        /// <summary>Checks every item and sets the value to all of them.</summary>
        public void CheckAll()
        {
            foreach (var item in Properties.Items) item.CheckState = System.Windows.Forms.CheckState.Checked;
            EditValue = string.Join(Properties.SeparatorChar + " ", Properties.Items.Select(i => System.Convert.ToString(i.Value)));
        }
    }
}
