using System;

namespace WELVANIX.UI
{
    /// <summary>
    /// The StartArgs type that opens a PluginModule or PluginAction; the registry keys the module by
    /// it.
    /// A module split over partial pieces repeats it on each piece, so it may stand more than once;
    /// the readers take the first.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class StartArgsTypeAttribute : Attribute
    {
        public Type StartArgsType { get; private set; }

        public StartArgsTypeAttribute(Type startArgsType)
        {
            StartArgsType = startArgsType;
        }
    }
}
