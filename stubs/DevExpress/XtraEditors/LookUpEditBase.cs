// Stand-in for DevExpress, which no registry serves: base of the lookup editors: the value is a value member of a list row, and the text that row's display member.
using System.ComponentModel;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;

namespace DevExpress.XtraEditors
{
    public class LookUpEditBase : PopupBaseEdit
    {
        static LookUpEditBase()
        {
            EditorRegistrationInfo.Default.Editors.Add(new EditorClassInfo("LookUpEditBase", typeof(LookUpEditBase), typeof(RepositoryItemLookUpEditBase), typeof(LookUpEditViewInfo), new ButtonEditPainter(), true, null));
        }

        public override string EditorTypeName => "LookUpEditBase";

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemLookUpEditBase Properties => (RepositoryItemLookUpEditBase)base.Properties;
    }
}
