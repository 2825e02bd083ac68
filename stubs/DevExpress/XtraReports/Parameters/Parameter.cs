// Stand-in for DevExpress, which no registry serves: a report parameter; a binding to it prints its Value.
using System.ComponentModel;

namespace DevExpress.XtraReports.Parameters
{
    public class Parameter : Component
    {
        public string Name { get; set; }
        public string Description { get; set; }
        public object Value { get; set; }
    }
}
