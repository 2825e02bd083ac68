// Stand-in for DevExpress, which no registry serves: the hyperlinks of a worksheet; a link shows its display text in the cell.
using ClosedXML.Excel;

namespace DevExpress.Spreadsheet
{
    public class HyperlinkCollection
    {
        internal HyperlinkCollection()
        {
        }

        public void Add(CellRange range, string uri, bool isExternal, string displayText)
        {
            var cell = range.XlRange.FirstCell();
            cell.SetHyperlink(isExternal ? new XLHyperlink(new System.Uri(uri)) : new XLHyperlink(uri));
            cell.Value = displayText;
        }
    }
}
