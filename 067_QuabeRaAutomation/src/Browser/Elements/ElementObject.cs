/*
 * A plain record of what is known about one page element. It holds the attributes the element can
 * be searched by (id, name, text, CSS, XPath and others), its captured HTML, the choices and
 * multi-select flag of a select box, and the frame that contains it. ElementName reads its Name,
 * Title, PlaceHolder and Id to build a label.
 */
using QuabeRa.Automation.Browser.Enums;
using System.Collections.Generic;

namespace QuabeRa.Automation.Browser.Elements
{
    public class ElementObject
    {
        public string Id { get; set; }
        public string Text { get; set; }
        public string AltText { get; set; }
        public string Title { get; set; }
        public string PlaceHolder { get; set; }
        public string Name { get; set; }
        public string Tag { get; set; }
        public string Type { get; set; }
        public string Value { get; set; }
        public string ForValue { get; set; }
        public string Html { get; set; }
        public string XPath { get; set; }
        public string Css { get; set; }
        public string Source { get; set; }
        private string Details { get; set; }
        public List<string> SelectOptions { get; set; }
        public bool IsMultipleSelect { get; set; }
        public FrameObject Frame { get; set; }
        public bool IsScrapeColumn { get; set; } = false;
    }
}
