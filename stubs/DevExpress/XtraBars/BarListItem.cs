// Stand-in for DevExpress, which no registry serves: a bar item that shows a list of strings, one of which the user picks.
using System.Collections.Generic;

namespace DevExpress.XtraBars
{
    public class BarListItem : BarItem
    {
        public List<string> Strings { get; } = new List<string>();
        public int ItemIndex { get; set; } = -1;
        public bool ShowChecks { get; set; }
    }
}
