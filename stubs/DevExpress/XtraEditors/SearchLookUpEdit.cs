// Stand-in for DevExpress, which no registry serves: a lookup editor whose grid of rows can be searched.
using System.ComponentModel;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;

namespace DevExpress.XtraEditors
{
    public class SearchLookUpEdit : GridLookUpEdit
    {
        static SearchLookUpEdit()
        {
            EditorRegistrationInfo.Default.Editors.Add(new EditorClassInfo("SearchLookUpEdit", typeof(SearchLookUpEdit), typeof(RepositoryItemSearchLookUpEdit), typeof(LookUpEditViewInfo), new ButtonEditPainter(), true, null));
        }

        public override string EditorTypeName => "SearchLookUpEdit";

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemSearchLookUpEdit Properties => (RepositoryItemSearchLookUpEdit)base.Properties;
    }
}
