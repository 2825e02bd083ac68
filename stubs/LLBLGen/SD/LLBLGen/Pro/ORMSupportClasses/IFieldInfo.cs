// Stand-in for the LLBLGen Pro runtime (ORMSupportClasses), which no registry serves: the database-independent description of an entity field.
using System;

namespace SD.LLBLGen.Pro.ORMSupportClasses
{
    public interface IFieldInfo
    {
        string Name { get; }
        string ContainingObjectName { get; }
        Type DataType { get; }
        bool IsPrimaryKey { get; }
        bool IsForeignKey { get; }
        bool IsNullable { get; }
        int FieldIndex { get; }
    }
}
