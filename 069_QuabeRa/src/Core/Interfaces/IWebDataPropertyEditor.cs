using System;

namespace QuabeRa.Core.Interfaces
{
    /// <summary>
    /// Property editor mapped to a database column; Size is text, not a number.
    /// </summary>
    public interface IWebDataPropertyEditor : IPropertyEditor
    {
        //Database info
        bool IsRequired { get; set; }
        bool IsVisible { get; set; }
        string ColumnName { get; set; }
        Type DBType { get; set; }
        string Size { get; set; }
        string JsonConverterName { get; set; }
        string JsonCustomFormat { get; set; }
    }
}
