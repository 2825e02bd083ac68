/*
 * Holds the tag, text and common HTML attribute values of one element as plain settable strings,
 * with no validation.
 */
namespace QuabeRa.Automation.Core.Browser.Elements;
public class ElementAttributeItem
{
    public string Tag { get; set; }
    public string Title { get; set; }
    public string Text { get; set; }
    public string Name { get; set; }
    public string Value { get; set; }
    public string Alt { get; set; }
    public string Source { get; set; }
    public string HRef { get; set; }
}
