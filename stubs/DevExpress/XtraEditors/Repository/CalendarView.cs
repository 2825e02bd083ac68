// Stand-in for DevExpress, which no registry serves: how a date editor's calendar is laid out; kept as set.
namespace DevExpress.XtraEditors.Repository
{
    public enum CalendarView
    {
        Default,
        Classic,
        Vista,
        TouchUI
    }
}
