// Stand-in for DevExpress, which no registry serves: the settings of a date editor.
namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemDateEdit : RepositoryItemPopupBase
    {
        public System.DateTime MaxValue { get; set; }
        public override string EditorTypeName => "DateEdit";

        public RepositoryItemTimeEdit CalendarTimeProperties { get; } = new RepositoryItemTimeEdit();
        public System.DateTime MinValue { get; set; }
        public CalendarView CalendarView { get; set; }
        public DevExpress.Utils.DefaultBoolean VistaDisplayMode { get; set; }
        public RepositoryItemTimeEdit VistaTimeProperties { get; } = new RepositoryItemTimeEdit();

        public bool ShowToday { get; set; } = true;
        public bool ShowWeekNumbers { get; set; }
    }
}
