using System;
using System.Collections.Generic;

namespace WELVANIX.UI
{
    /// <summary>
    /// Raised once the registry has scanned the assemblies: the modules found, by StartArgs type.
    /// </summary>
    public class PluginsRegisteredEventArgs : EventArgs
    {
        public Dictionary<Type, RegisteredModule> RegisteredModules { get; private set; }

        public PluginsRegisteredEventArgs(Dictionary<Type, RegisteredModule> registeredModules)
        {
            RegisteredModules = registeredModules;
        }
    }
}
