// Stand-in for the LLBLGen Pro runtime (ORMSupportClasses), which no registry serves: the database-independent description of an entity field, built by the generated FieldInfoProviderCore.
using System;

namespace SD.LLBLGen.Pro.ORMSupportClasses
{
    [Serializable]
    public class FieldInfo : IFieldInfo
    {
        public FieldInfo(string name, string containingObjectName, Type dataType, bool isPrimaryKey, bool isForeignKey,
            bool isNullable, int fieldIndex)
        {
            Name = name;
            ContainingObjectName = containingObjectName;
            DataType = dataType;
            IsPrimaryKey = isPrimaryKey;
            IsForeignKey = isForeignKey;
            IsNullable = isNullable;
            FieldIndex = fieldIndex;
        }

        public string Name { get; }
        public string ContainingObjectName { get; }
        public Type DataType { get; }
        public bool IsPrimaryKey { get; }
        public bool IsForeignKey { get; }
        public bool IsNullable { get; }
        public int FieldIndex { get; }
    }
}
