using System;

namespace ValmeDor.Calc
{
    /// <summary>
    /// The units in which a calculated value is shown, and the kind of quantity it is.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class DisplayUnitsAttribute : Attribute
    {
        public DisplayUnitsAttribute(Units units, Quantity quantity)
        {
            Units = units;
            Quantity = quantity;
        }

        public Units Units { get; }

        public Quantity Quantity { get; }
    }

    /// <summary>
    /// Display units: InFt is a length kept in inches and shown in feet; Lbs is a weight in pounds.
    /// </summary>
    public enum Units
    {
        InFt,
        Lbs
    }

    public enum Quantity
    {
        Dimension,
        Weight
    }
}
