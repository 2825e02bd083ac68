// Stand-in for DevExpress, which no registry serves: a single-line text editor.
using System.ComponentModel;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;

namespace DevExpress.XtraEditors
{
    public class TextEdit : BaseEdit
    {
        static TextEdit()
        {
            EditorRegistrationInfo.Default.Editors.Add(new EditorClassInfo("TextEdit", typeof(TextEdit), typeof(RepositoryItemTextEdit), typeof(TextEditViewInfo), new TextEditPainter(), true, null));
        }

        public override string EditorTypeName => "TextEdit";

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemTextEdit Properties => (RepositoryItemTextEdit)base.Properties;
        public event DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler CustomDisplayText;
    }
}
