using System;

namespace WELVANIX.UI
{
    /// <summary>
    /// Marks a module that may not be opened automatically after login.
    /// A module split over partial pieces repeats it on each piece, so it may stand more than once;
    /// the readers take the first.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class ProhibitAutoStartAttribute : Attribute
    {
    }
}
