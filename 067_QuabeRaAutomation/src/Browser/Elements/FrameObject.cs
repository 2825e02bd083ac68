/*
 * A plain record of the attributes a frame can be identified by: name, title, XPath, CSS selector,
 * id and source address.
 */
using QuabeRa.Automation.Browser.Enums;

namespace QuabeRa.Automation.Browser.Elements
{
    public class FrameObject
    {
        public string Name { get; set; }
        public string Title { get; set; }
        public string Xpath { get; set; }
        public string CssSelector { get; set; }
        public string Id { get; set; }
        public string Source { get; set; }
    }
}
