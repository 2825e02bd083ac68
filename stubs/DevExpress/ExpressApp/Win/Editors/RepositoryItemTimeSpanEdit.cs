// Stand-in for DevExpress, which no registry serves: the settings of a TimeSpan member's editor.
using System.Collections.Generic;
using DevExpress.ExpressApp.Editors;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.ExpressApp.Win.Editors
{
    public class RepositoryItemTimeSpanEdit : RepositoryItemTextEdit
    {
        public override string EditorTypeName => "TimeSpanEdit";
    }
}
