using System;

namespace WELVANIX.UI
{
    /// <summary>
    /// The StartArgs type that opens a PluginModule or PluginAction; the registry keys the module by
    /// it.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    public class StartArgsTypeAttribute : Attribute
    {
        public Type StartArgsType { get; private set; }

        public StartArgsTypeAttribute(Type startArgsType)
        {
            StartArgsType = startArgsType;
        }
    }
}
