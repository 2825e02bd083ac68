using Microsoft.Playwright;
using QuabeRa.Automation.Browser.Interfaces;

namespace QuabeRa.Automation.Browser.Elements
{
    /// <summary>
    /// A table row: its cells (td and th) are its columns.
    /// </summary>
    public class TableRowElement : PageElement
    {
        public TableRowElement(ILocator elementLocator, IAutoBrowser browser)
            : base(elementLocator, browser)
        {
        }

        private ILocator Cells => locator.Locator("xpath=./td | ./th");

        public int GetColumnCount()
        {
            return Cells.CountAsync().Result;
        }

        public RowColumnElement GetColumn(int index)
        {
            return new RowColumnElement(Cells.Nth(index), browser);
        }

        public RowColumnCollection GetColumns()
        {
            var columns = new RowColumnCollection();
            int count = GetColumnCount();
            for (int i = 0; i < count; i++)
                columns.Add(GetColumn(i));
            return columns;
        }
    }
}
