/*
 * Property editor mapped to a database column: its name, .NET type, size held as a string, and
 * required and visible flags.
 */
using System;

namespace QuabeRa.Core.Interfaces
{
    public interface IDatabaseApiPropertyEditor : IPropertyEditor, IPropertyEditorType, IDataObject
    {
        Boolean IsRequired { get; set; }
        Boolean IsVisible { get; set; }
        String ColumnName { get; set; }
        Type DBType { get; set; }
        String Size { get; set; }
    }
}
