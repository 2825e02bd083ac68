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
    }
}
