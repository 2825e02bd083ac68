using System;

namespace ValmeDor.Calc
{
    /// <summary>
    /// Marks a property whose value is calculated rather than entered.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class CalculationAttribute : Attribute
    {
    }
}
