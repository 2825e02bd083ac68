using System;

namespace WELVANIX.UI
{
    /// <summary>
    /// Thrown when a module is asked for by a StartArgs type that no registered module takes.
    /// </summary>
    public class StartArgsNotRegisteredException : Exception
    {
        public Type StartArgsType { get; private set; }

        public StartArgsNotRegisteredException(Type startArgsType)
            : base(string.Format("No module is registered for '{0}'", startArgsType.FullName))
        {
            StartArgsType = startArgsType;
        }
    }
}
