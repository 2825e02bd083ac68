using QuabeRa.Core.Interfaces;

namespace QuabeRa.Automation.Browser.Interfaces
{
    /// <summary>
    /// The browser a script drives, as the type registry hands it out; scripts close it through
    /// IAutomationBrowser when they end.
    /// </summary>
    public interface IDesignerBrowser : IAutoBrowser, IAutomationBrowser
    {
    }
}
