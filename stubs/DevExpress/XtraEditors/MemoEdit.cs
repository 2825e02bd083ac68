// Stand-in for DevExpress, which no registry serves: a multi-line text editor.
using System.ComponentModel;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;

namespace DevExpress.XtraEditors
{
    public class MemoEdit : TextEdit
    {
        static MemoEdit()
        {
            EditorRegistrationInfo.Default.Editors.Add(new EditorClassInfo("MemoEdit", typeof(MemoEdit), typeof(RepositoryItemMemoEdit), typeof(TextEditViewInfo), new TextEditPainter(), true, null));
        }

        public MemoEdit()
        {
            Multiline = true;
            ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
        }

        public override string EditorTypeName => "MemoEdit";

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemMemoEdit Properties => (RepositoryItemMemoEdit)base.Properties;
    }
}
