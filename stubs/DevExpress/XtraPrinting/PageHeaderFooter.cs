// Stand-in for DevExpress, which no registry serves: the texts printed above and below each page (left, centre, right).
namespace DevExpress.XtraPrinting
{
    public class PageHeaderFooter
    {
        public PageArea Header { get; } = new PageArea();
        public PageArea Footer { get; } = new PageArea();
    }
}
