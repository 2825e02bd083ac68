// Stand-in for DevExpress, which no registry serves: the labels of a scheduler's appointments, found by id.
using System.Collections.ObjectModel;
using System.Linq;

namespace DevExpress.XtraScheduler
{
    public class AppointmentLabelCollection : Collection<AppointmentLabel>
    {
        public AppointmentLabel CreateNewLabel(object id, string displayName, string menuCaption) => new AppointmentLabel(id, displayName, menuCaption);

        /// <summary>The label whose id equals the given one, or null.</summary>
        public AppointmentLabel GetById(object id) => this.FirstOrDefault(l => Equals(l.Id, id));
    }
}
