using System;
using WELVANIX.Framework;

namespace WELVANIX.UI
{
    /// <summary>
    /// Raised by UIController as a module opens, opens, closes or takes the focus. Module is null
    /// while it is still opening; StatusMessage then names what opens.
    /// </summary>
    public class PluginModuleEventArgs : EventArgs
    {
        public PluginModule Module { get; private set; }
        public PluginEventType EventType { get; private set; }
        public bool LaunchInline { get; private set; }
        public string StatusMessage { get; set; }

        public PluginModuleEventArgs(PluginModule module, PluginEventType eventType, bool launchInline)
        {
            Module = module;
            EventType = eventType;
            LaunchInline = launchInline;
        }
    }
}
