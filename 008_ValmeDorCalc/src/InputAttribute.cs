using System;

namespace ValmeDor.Calc
{
    /// <summary>
    /// Marks a property the user may enter: the input page and category it belongs to, and the
    /// kind of unit it is entered in.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class InputAttribute : Attribute
    {
        public InputPage UIPage { get; set; }

        public string Category { get; set; }

        public UnitType Unit { get; set; }
    }

    public enum InputPage
    {
        Optimization
    }

    public enum UnitType
    {
        Distance
    }
}
