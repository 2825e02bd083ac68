/*
 * Combines a PropertyEditorType, a calculation expression string and a CalcPropertyTypes value as
 * read-write properties.
 */
using System;
using QuabeRa.Core.Enums;

namespace QuabeRa.Core.Interfaces
{
    public interface IPropertyEditorType
    {
        PropertyEditorType PropertyEditor { get; set; }
        String CalcExpression { get; set; }

        CalcPropertyTypes PropertyType { get; set; }
    }
}
