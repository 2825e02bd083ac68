// Stand-in for DevExpress, which no registry serves: the tool bars of a bar manager.
using System.Collections.ObjectModel;

namespace DevExpress.XtraBars
{
    public class BarCollection : Collection<Bar>
    {
        public void AddRange(Bar[] bars)
        {
            foreach (var bar in bars) Add(bar);
        }
    }
}
