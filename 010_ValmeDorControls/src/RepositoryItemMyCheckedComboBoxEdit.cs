/*
 * Repository settings for MyCheckedComboBoxEdit, plus the registration that ties the editor name
 * to the control, this item, the view info type and a painter instance in the DevExpress default
 * editor registry. Static constructors here and on the control both call the registration, so it
 * runs whichever class is touched first.
 */
using System.Drawing;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Registrator;

namespace ValmeDor.Controls
{
    [UserRepositoryItem("RegisterMyCheckedComboBoxEdit")]
    public class RepositoryItemMyCheckedComboBoxEdit : RepositoryItemCheckedComboBoxEdit
    {
        static RepositoryItemMyCheckedComboBoxEdit()
        {
            RegisterMyCheckedComboBoxEdit();
        }

        public RepositoryItemMyCheckedComboBoxEdit()
        {
        }

        public const string CustomEditName = "MyCheckedComboBoxEdit";
        public override string EditorTypeName
        {
            get { return CustomEditName; }
        }

        public static void RegisterMyCheckedComboBoxEdit()
        {
            Image img = null;
            EditorRegistrationInfo.Default.Editors.Add(new EditorClassInfo(CustomEditName, typeof(MyCheckedComboBoxEdit), typeof(RepositoryItemMyCheckedComboBoxEdit),
                typeof(MyCheckedComboBoxEditViewInfo), new MyCheckedComboBoxEditPainter(), true, img));
        }

        public override void Assign(RepositoryItem item)
        {
            BeginUpdate();
            try
            {
                base.Assign(item);
                var source = item as RepositoryItemMyCheckedComboBoxEdit;
                if (source == null) return;
            }
            finally
            {
                // EndUpdate sits in finally so the update lock opened by BeginUpdate is released
                // even when base.Assign throws.
                EndUpdate();
            }
        }
    }
}
