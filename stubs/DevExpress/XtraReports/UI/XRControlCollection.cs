// Stand-in for DevExpress, which no registry serves: the child controls of a report control; adding one sets its parent.
using System.Collections.ObjectModel;

namespace DevExpress.XtraReports.UI
{
    public class XRControlCollection : Collection<XRControl>
    {
        readonly XRControl owner;

        public XRControlCollection(XRControl owner)
        {
            this.owner = owner;
        }

        protected override void InsertItem(int index, XRControl item)
        {
            item.Parent = owner;
            base.InsertItem(index, item);
        }
        public void AddRange(XRControl[] controls)
        {
            foreach (var control in controls) Add(control);
        }
    }
}
