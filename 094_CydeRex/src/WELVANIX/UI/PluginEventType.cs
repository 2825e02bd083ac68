/*
 * Plugin lifecycle event kinds; Default is zero, the enum's default value.
 */
namespace WELVANIX.UI
{
    public enum PluginEventType
    {
        Default,
        Opening,
        Opened,
        Closing,
        Closed,
        Focus
    }
}
