/*
 * Adds required and visible flags, a JSON name and a JSON converter name to IPropertyEditor.
 */
using System;

namespace QuabeRa.Core.Interfaces
{
    public interface IRestPropertyEditor : IPropertyEditor
    {
        Boolean IsRequired { get; set; }
        Boolean IsVisible { get; set; }
        String JsonName { get; set; }
        String JsonConverterName { get; set; }
    }
}
