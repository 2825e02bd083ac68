// Stand-in for DevExpress, which no registry serves: the settings of a bool member's check box.
using System.Collections.Generic;
using DevExpress.ExpressApp.Editors;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.ExpressApp.Win.Editors
{
    public class RepositoryItemBooleanEdit : DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit
    {
        public override string EditorTypeName => "BooleanEdit";
    }
}
