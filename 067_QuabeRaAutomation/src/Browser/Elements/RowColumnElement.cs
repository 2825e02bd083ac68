using Microsoft.Playwright;
using QuabeRa.Automation.Browser.Interfaces;

namespace QuabeRa.Automation.Browser.Elements
{
    /// <summary>
    /// A table cell: the elements inside it, at any depth, in page order.
    /// </summary>
    public class RowColumnElement : PageElement
    {
        public RowColumnElement(ILocator elementLocator, IAutoBrowser browser)
            : base(elementLocator, browser)
        {
        }

        private ILocator Elements => locator.Locator("xpath=.//*");

        public int GetElementCount()
        {
            return Elements.CountAsync().Result;
        }

        public PageElement GetElementByIndex(int index)
        {
            return new PageElement(Elements.Nth(index), browser);
        }

        public PageElementCollection GetAllElements()
        {
            return Collect(Elements);
        }
    }
}
