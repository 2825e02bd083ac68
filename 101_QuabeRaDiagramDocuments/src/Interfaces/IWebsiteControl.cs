/*
 * Exposes a single read-only WinForms Control through the WebsiteControl property.
 */
using System.Windows.Forms;

namespace QuabeRa.Diagram.Documents.Interfaces
{
    public interface IWebsiteControl
    {
        Control WebsiteControl { get; }
    }
}
