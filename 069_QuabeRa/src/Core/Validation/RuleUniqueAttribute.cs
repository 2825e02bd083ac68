using System;

namespace QuabeRa.Core.Validation
{
    /// <summary>
    /// No other object may have the same value in the member.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class RuleUniqueAttribute : Attribute
    {
    }
}
