// Stand-in for DevExpress, which no registry serves: the data bindings of a report control.
using System.Collections.ObjectModel;

namespace DevExpress.XtraReports.UI
{
    public class XRBindingCollection : Collection<XRBinding>
    {
        public void AddRange(XRBinding[] bindings)
        {
            foreach (var binding in bindings) Add(binding);
        }
    }
}
