// Stand-in for the LLBLGen Pro runtime (ORMSupportClasses), which no registry serves: where a field lives in the database, built by the generated PersistenceInfoProviderCore.
using System;
using System.ComponentModel;

namespace SD.LLBLGen.Pro.ORMSupportClasses
{
    [Serializable]
    public class FieldPersistenceInfo : IFieldPersistenceInfo
    {
        public FieldPersistenceInfo(string catalogName, string schemaName, string objectName, string columnName,
            bool isNullable, int dbType, int maxLength, byte scale, byte precision, bool isIdentity,
            string identityValueSequenceName, TypeConverter typeConverterToUse, Type actualDotNetType)
        {
            SourceCatalogName = catalogName ?? string.Empty;
            SourceSchemaName = schemaName ?? string.Empty;
            SourceObjectName = objectName;
            SourceColumnName = columnName;
            SourceColumnDbType = dbType;
            SourceColumnMaxLength = maxLength;
            SourceColumnScale = scale;
            SourceColumnPrecision = precision;
            IsIdentity = isIdentity;
            IdentityValueSequenceName = identityValueSequenceName ?? string.Empty;
            TypeConverterToUse = typeConverterToUse;
            ActualDotNetType = actualDotNetType;
        }

        public string SourceCatalogName { get; }
        public string SourceSchemaName { get; }
        public string SourceObjectName { get; }
        public string SourceColumnName { get; }
        public int SourceColumnDbType { get; }
        public int SourceColumnMaxLength { get; }
        public byte SourceColumnScale { get; }
        public byte SourceColumnPrecision { get; }
        public bool IsIdentity { get; }
        public string IdentityValueSequenceName { get; }
        public TypeConverter TypeConverterToUse { get; }
        public Type ActualDotNetType { get; }
    }
}
