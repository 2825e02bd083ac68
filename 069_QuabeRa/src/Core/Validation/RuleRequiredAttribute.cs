using System;

namespace QuabeRa.Core.Validation
{
    /// <summary>
    /// The member needs a value.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class RuleRequiredAttribute : Attribute
    {
    }
}
