// Stand-in for DevExpress, which no registry serves: the parameters of a report.
using System.Collections.ObjectModel;

namespace DevExpress.XtraReports.Parameters
{
    public class ParameterCollection : Collection<Parameter>
    {
    }
}
