/*
 * Plugin lifecycle events from opening to closed, plus focus; Default is 0.
 */
namespace WELVANIX.Framework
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
