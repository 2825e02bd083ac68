// Stand-in for DevExpress, which no registry serves: the links a printing system holds.
using System.Collections.ObjectModel;

namespace DevExpress.XtraPrinting
{
    public class LinkCollection : Collection<LinkBase>
    {
        public void AddRange(object[] links)
        {
            foreach (var link in links) Add((LinkBase)link);
        }
    }
}
