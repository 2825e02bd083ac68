// Stand-in for the LLBLGen Pro runtime (ORMSupportClasses), which no registry serves: where a field lives in the database: table, column and column type.
using System;
using System.ComponentModel;

namespace SD.LLBLGen.Pro.ORMSupportClasses
{
    public interface IFieldPersistenceInfo
    {
        string SourceCatalogName { get; }
        string SourceSchemaName { get; }
        string SourceObjectName { get; }
        string SourceColumnName { get; }
        /// <summary>The column's db type, as the int value of the provider's type enum (SqlDbType here).</summary>
        int SourceColumnDbType { get; }
        int SourceColumnMaxLength { get; }
        byte SourceColumnScale { get; }
        byte SourceColumnPrecision { get; }
        bool IsIdentity { get; }
        string IdentityValueSequenceName { get; }
        TypeConverter TypeConverterToUse { get; }
        Type ActualDotNetType { get; }
    }
}
