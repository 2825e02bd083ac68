/*
 * Groups of property editors, each with a display label taken from its Description attribute.
 */
using System.ComponentModel;

namespace QuabeRa.Core.Enums
{
    public enum PropertyCategory
    {
        [Description("Text Editors")]
        TextEditors,
        [Description("Numeric Editors")]
        NumericEditors,
        [Description("Calculation Editors")]
        CalcEditors,
        [Description("Selection Editors")]
        SelectEditors,
        [Description("Object Editors")]
        ObjectEditors,
        [Description("Misc Editors")]
        MiscEditors, 
        /// <summary>
        /// The label is DateTime Editors, although the member name is just DateTime, unlike the
        /// other members that end in Editors.
        /// </summary>
        [Description("DateTime Editors")]
        DateTime
    }
}
