/*
 * A stored frame that also holds its elements in an ISyncList.
 */
using QuabeRa.Data.Interfaces;

namespace QuabeRa.Automation.Browser.Interfaces
{
    public interface IHtmlFrame : IHtmlBase
    {
        ISyncList<IHtmlElement> HtmlElements { get; }
    }
}
