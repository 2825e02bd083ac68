/*
 * Shared contract for objects that carry both RTF and HTML content; sections, lessons and steps
 * implement it.
 */
namespace QuabeRa.Office.Steps.Interfaces
{
    public interface IManualContent
    {
        string RtfContent { get; set; }
        string HtmlContent { get; set; }
    }
}
