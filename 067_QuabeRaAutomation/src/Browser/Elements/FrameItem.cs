/*
 * Wraps a Playwright frame locator so that elements inside that frame can be looked up. Each
 * lookup hands the locator and the criteria to LocatorService.GetFrameElement.
 */
using Microsoft.Playwright;
using QuabeRa.Automation.Browser.Interfaces;
using QuabeRa.Automation.Browser.Services;

namespace QuabeRa.Automation.Browser.Elements
{
    public class FrameItem
    {
        private IFrameLocator frameLocator;

        public FrameItem(IFrameLocator locator)
        {
            frameLocator = locator;
        }

        public HtmlElementItem GetElement(IHtmlElement criteria)
        {
            return LocatorService.GetFrameElement(frameLocator, criteria);
        }
    }
}
