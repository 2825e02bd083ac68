/*
 * Attribute that holds a Type, set once through its constructor and read back through ColumnType.
 */
using System;

namespace QuabeRa.Core.Enums
{
    public class ColumnTypeAttribute : Attribute
    {
        public ColumnTypeAttribute(Type columnType) => ColumnType = columnType;

        public Type ColumnType { get; private set; }
    }
}
