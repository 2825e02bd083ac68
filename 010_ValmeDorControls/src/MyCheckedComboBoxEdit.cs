/*
 * A checked combo box registered under its own editor name, so its Properties are a
 * RepositoryItemMyCheckedComboBoxEdit and its popup is a MyCheckedComboBoxEditPopupForm; the
 * static constructor registers the editor before any instance exists.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Popup;

namespace ValmeDor.Controls
{
    [ToolboxItem(true)]
    public class MyCheckedComboBoxEdit : CheckedComboBoxEdit
    {
        static MyCheckedComboBoxEdit()
        {
            RepositoryItemMyCheckedComboBoxEdit.RegisterMyCheckedComboBoxEdit();
        }

        public MyCheckedComboBoxEdit()
        {
        }

        [DesignerSerializationVisibility( DesignerSerializationVisibility.Content)]
        public new RepositoryItemMyCheckedComboBoxEdit Properties
        {
            get { return base.Properties as RepositoryItemMyCheckedComboBoxEdit; }
        }

        public override string EditorTypeName
        {
            get { return RepositoryItemMyCheckedComboBoxEdit.CustomEditName; }
        }

        protected override PopupBaseForm CreatePopupForm()
        {
            // Without a PopupControl no popup form is created.
            if (Properties.PopupControl == null) return null;
            return new MyCheckedComboBoxEditPopupForm(this);
        }
    }
}
