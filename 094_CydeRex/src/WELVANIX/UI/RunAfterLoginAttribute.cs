using System;

namespace WELVANIX.UI
{
    /// <summary>
    /// Marks a PluginComponent that UIController starts after each login.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    public class RunAfterLoginAttribute : Attribute
    {
    }
}
