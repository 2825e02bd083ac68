// Stand-in for DevExpress, which no registry serves: a page of a printed document and the bricks on it.
using System.Collections.Generic;

namespace DevExpress.XtraPrinting
{
    public class Page
    {
        public List<Brick> Bricks { get; } = new List<Brick>();
    }
}
