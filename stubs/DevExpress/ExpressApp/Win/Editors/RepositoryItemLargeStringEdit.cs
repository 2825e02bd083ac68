// Stand-in for DevExpress, which no registry serves: the settings of a long string member's editor.
using System.Collections.Generic;
using DevExpress.ExpressApp.Editors;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.ExpressApp.Win.Editors
{
    public class RepositoryItemLargeStringEdit : DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit
    {
        public override string EditorTypeName => "LargeStringEdit";
    }
}
