/*
 * Maps either an editor-type description or a CalcPropertyTypes value to a string.
 */
using System;
using QuabeRa.Core.Enums;

namespace QuabeRa.Core.Interfaces
{
    public interface IPropertyEditorFactory
    {
        String GetEditorType(IPropertyEditorType editor);
        String GetEditorType(CalcPropertyTypes fieldType);
    }
}
