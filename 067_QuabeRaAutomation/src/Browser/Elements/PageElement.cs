using Microsoft.Playwright;
using QuabeRa.Automation.Browser.Interfaces;

namespace QuabeRa.Automation.Browser.Elements
{
    /// <summary>
    /// An element as the older actions use it. Its click and keys are queued on its browser's actions, which
    /// PerformActions runs; the other members act at once, as HtmlElementItem's do.
    /// </summary>
    public class PageElement : HtmlElementItem
    {
        protected readonly IAutoBrowser browser;

        public PageElement(ILocator elementLocator, IAutoBrowser browser)
            : base(elementLocator)
        {
            this.browser = browser;
        }

        public PageElement(HtmlElementItem element, IAutoBrowser browser)
            : base(element)
        {
            this.browser = browser;
        }

        protected PageElement(PageElement element)
            : this(element, element.browser)
        {
        }

        internal ILocator Locator => locator;

        /// <summary>Queues a click on the element.</summary>
        public new void Click()
        {
            browser.MoveToElement(this);
            browser.Click();
        }

        /// <summary>Queues a click on the element and then each key (a character, or a WebDriver key code).</summary>
        public void SendKeys(string keys)
        {
            Click();
            foreach (char key in keys)
            {
                browser.KeyDown(key.ToString());
                browser.KeyUp(key.ToString());
            }
        }

        /// <summary>Runs the actions queued on the browser.</summary>
        public void PerformActions()
        {
            browser.PerformActions();
        }

        /// <summary>The element of each match of the locator, in page order.</summary>
        protected PageElementCollection Collect(ILocator matches)
        {
            var elements = new PageElementCollection();
            int count = matches.CountAsync().Result;
            for (int i = 0; i < count; i++)
                elements.Add(new PageElement(matches.Nth(i), browser));
            return elements;
        }
    }
}
