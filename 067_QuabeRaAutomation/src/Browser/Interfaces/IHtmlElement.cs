/*
 * A stored page element that adds text, type, value and select-box fields, its frame and a data
 * object. LocatorService reads these fields as search criteria.
 */
using QuabeRa.Automation.Core.Browser.BusinessObjects;

namespace QuabeRa.Automation.Browser.Interfaces
{
    public interface IHtmlElement : IHtmlBase
    {
        string Text { get; set; }
        string AltText { get; set; }
        string PlaceHolder { get; set; }
        string Tag { get; set; }
        string Type { get; set; }
        string Value { get; set; }
        string SelectOptions { get; set; }
        bool IsMultiSelect { get; set; }
        IHtmlFrame HtmlFrame { get; set; }
        HtmlDataObject DataObject { get; set; }
    }
}
