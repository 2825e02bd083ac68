namespace WELVANIX.UI
{
    /// <summary>
    /// A plug-in without a window, found in a module assembly and started by UIController (those
    /// marked RunAfterLogin after each login).
    /// </summary>
    public abstract class PluginComponent
    {
        public abstract void Start();
    }
}
