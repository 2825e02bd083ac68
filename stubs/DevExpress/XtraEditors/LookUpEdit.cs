// Stand-in for DevExpress, which no registry serves: a drop-down lookup list.
using System.ComponentModel;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;

namespace DevExpress.XtraEditors
{
    public class LookUpEdit : LookUpEditBase
    {
        static LookUpEdit()
        {
            EditorRegistrationInfo.Default.Editors.Add(new EditorClassInfo("LookUpEdit", typeof(LookUpEdit), typeof(RepositoryItemLookUpEdit), typeof(LookUpEditViewInfo), new ButtonEditPainter(), true, null));
        }

        public override string EditorTypeName => "LookUpEdit";

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemLookUpEdit Properties => (RepositoryItemLookUpEdit)base.Properties;
    }
}
