using System.Collections.Generic;

namespace QuabeRa.Automation.Browser.Elements
{
    public class PageElementCollection : List<PageElement>
    {
    }
}
