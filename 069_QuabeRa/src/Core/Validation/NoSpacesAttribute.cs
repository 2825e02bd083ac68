using System;

namespace QuabeRa.Core.Validation
{
    /// <summary>
    /// The member's value may not contain spaces.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class NoSpacesAttribute : Attribute
    {
    }
}
