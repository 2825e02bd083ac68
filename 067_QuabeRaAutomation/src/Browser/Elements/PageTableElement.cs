using Microsoft.Playwright;
using QuabeRa.Automation.Browser.Interfaces;

namespace QuabeRa.Automation.Browser.Elements
{
    /// <summary>
    /// A table element: its own rows (in thead, tbody and tfoot too, not those of tables nested in its cells).
    /// </summary>
    public class PageTableElement : PageElement
    {
        public PageTableElement(ILocator elementLocator, IAutoBrowser browser)
            : base(elementLocator, browser)
        {
        }

        private ILocator Rows => locator.Locator("xpath=./tr | ./thead/tr | ./tbody/tr | ./tfoot/tr");

        public int GetRowCount()
        {
            return Rows.CountAsync().Result;
        }

        public TableRowElement GetRow(int index)
        {
            return new TableRowElement(Rows.Nth(index), browser);
        }

        public TableRowCollection GetRows()
        {
            var rows = new TableRowCollection();
            int count = GetRowCount();
            for (int i = 0; i < count; i++)
                rows.Add(GetRow(i));
            return rows;
        }
    }
}
