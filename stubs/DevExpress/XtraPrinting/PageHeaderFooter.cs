// Stand-in for DevExpress, which no registry serves: the texts printed above and below each page (left, centre, right).
namespace DevExpress.XtraPrinting
{
    public class PageHeaderFooter
    {
        public PageHeaderFooter()
        {
        }

        /// <summary>A header and a footer as a designer writes them; a null one stays empty.</summary>
        public PageHeaderFooter(PageHeaderArea header, PageFooterArea footer)
        {
            Header = header ?? new PageArea();
            Footer = footer ?? new PageArea();
        }

        public PageArea Header { get; } = new PageArea();
        public PageArea Footer { get; } = new PageArea();
    }
}
