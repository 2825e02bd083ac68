// Stand-in for DevExpress, which no registry serves: the settings of a DateTime member's editor: its calendar and time editing, kept as set.
using System.Collections.Generic;
using DevExpress.ExpressApp.Editors;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.ExpressApp.Win.Editors
{
    public class RepositoryItemDateTimeEdit : RepositoryItemDateEdit
    {
        public override string EditorTypeName => "DateTimeEdit";

        public DevExpress.Utils.DefaultBoolean CalendarTimeEditing { get; set; }

        public CalendarView CalendarView { get; set; }
    }
}
