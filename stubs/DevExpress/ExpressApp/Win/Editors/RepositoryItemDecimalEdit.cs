// Stand-in for DevExpress, which no registry serves: the settings of a decimal member's editor: fractions allowed.
using System.Collections.Generic;
using DevExpress.ExpressApp.Editors;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.ExpressApp.Win.Editors
{
    public class RepositoryItemDecimalEdit : RepositoryItemIntegerEdit
    {
        public override string EditorTypeName => "DecimalEdit";

        public RepositoryItemDecimalEdit()
        {
            IsFloatValue = true;
        }
    }
}
