/*
 * Property editor carrying a list of property items and database column details.
 */
using System;
using QuabeRa.Data.Interfaces;

namespace QuabeRa.Core.Interfaces
{
    public interface IWebDataPropertyEditor : IPropertyEditor
    {
        ISyncList<IPropertyItem> PropertyItems { get; }

        //Database info
        bool IsRequired { get; set; }
        bool IsVisible { get; set; }
        string ColumnName { get; set; }
        /// <summary>
        /// DBType holds a CLR Type, while Size is free text.
        /// </summary>
        Type DBType { get; set; }
        string Size { get; set; }
        /// <summary>
        /// JSON converter name and custom format, both kept as strings.
        /// </summary>
        string JsonConverterName { get; set; }
        string JsonCustomFormat { get; set; }
    }
}
