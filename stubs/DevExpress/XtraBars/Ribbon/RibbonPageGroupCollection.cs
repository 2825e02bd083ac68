// Stand-in for DevExpress, which no registry serves: the groups of a ribbon page.
using System.Collections.ObjectModel;

namespace DevExpress.XtraBars.Ribbon
{
    public class RibbonPageGroupCollection : Collection<RibbonPageGroup>
    {
        public void AddRange(RibbonPageGroup[] groups)
        {
            foreach (var group in groups) Add(group);
        }
    }
}
