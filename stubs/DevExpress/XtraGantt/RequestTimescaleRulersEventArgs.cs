// Stand-in for DevExpress, which no registry serves: the time rulers a Gantt chart is about to show.
using System.Collections.Generic;

namespace DevExpress.XtraGantt
{
    public class RequestTimescaleRulersEventArgs : System.EventArgs
    {
        public List<GanttTimescaleRuler> TimescaleRulers { get; } = new List<GanttTimescaleRuler>();
    }
}
