using System;

namespace WELVANIX.UI
{
    /// <summary>
    /// Raised by a module whose caption changed, so that its tab follows.
    /// </summary>
    public class ModuleCaptionChangedEventArgs : EventArgs
    {
        public string NewModuleCaption { get; private set; }
        public PluginModule Module { get; private set; }

        public ModuleCaptionChangedEventArgs(string newModuleCaption, PluginModule module)
        {
            NewModuleCaption = newModuleCaption;
            Module = module;
        }
    }
}
