using System;

namespace WELVANIX.UI
{
    /// <summary>
    /// Marks a module that may not be opened automatically after login.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    public class ProhibitAutoStartAttribute : Attribute
    {
    }
}
