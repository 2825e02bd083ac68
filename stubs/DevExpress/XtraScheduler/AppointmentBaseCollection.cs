// Stand-in for DevExpress, which no registry serves: a list of appointments (the selected ones of a scheduler).
using System.Collections.ObjectModel;

namespace DevExpress.XtraScheduler
{
    public class AppointmentBaseCollection : Collection<Appointment>
    {
    }
}
