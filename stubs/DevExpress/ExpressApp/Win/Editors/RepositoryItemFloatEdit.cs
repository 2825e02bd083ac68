// Stand-in for DevExpress, which no registry serves: the settings of a float member's editor.
using System.Collections.Generic;
using DevExpress.ExpressApp.Editors;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.ExpressApp.Win.Editors
{
    public class RepositoryItemFloatEdit : RepositoryItemDecimalEdit
    {
        public override string EditorTypeName => "FloatEdit";
    }
}
