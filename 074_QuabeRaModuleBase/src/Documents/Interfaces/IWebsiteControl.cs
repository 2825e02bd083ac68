/*
 * Contract for anything that supplies a WinForms control showing a website.
 */
using System.Windows.Forms;

namespace QuabeRa.ModuleBase.Documents.Interfaces
{    
    public interface IWebsiteControl
    {
        Control WebsiteControl { get; }        
    }
}
