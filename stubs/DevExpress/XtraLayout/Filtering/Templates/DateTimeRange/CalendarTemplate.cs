// Stand-in for DevExpress, which no registry serves: the date filter template that shows a calendar.
namespace DevExpress.XtraLayout.Filtering.Templates.DateTimeRange
{
    public class CalendarTemplate : System.Windows.Forms.UserControl
    {
        public System.Windows.Forms.MonthCalendar Calendar { get; } = new System.Windows.Forms.MonthCalendar();

        public CalendarTemplate()
        {
            Controls.Add(Calendar);
        }
    }
}
