// Stand-in for CefSharp, which no registry serves: the settings of the WinForms browser runtime.
namespace CefSharp.WinForms
{
    public class CefSettings : CefSettingsBase
    {
    }
}
