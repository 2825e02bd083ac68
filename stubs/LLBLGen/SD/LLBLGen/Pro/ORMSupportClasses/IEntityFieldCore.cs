// Stand-in for the LLBLGen Pro runtime (ORMSupportClasses), which no registry serves: an entity field: its description and its current and database values.
using System;

namespace SD.LLBLGen.Pro.ORMSupportClasses
{
    public interface IEntityFieldCore
    {
        string Name { get; }
        string ContainingObjectName { get; }
        Type DataType { get; }
        int FieldIndex { get; }
        bool IsPrimaryKey { get; }
        bool IsForeignKey { get; }
        bool IsNullable { get; }

        object CurrentValue { get; }
        object DbValue { get; }
        bool IsChanged { get; set; }
        bool IsNull { get; }

        /// <summary>Alias of the field in a select list.</summary>
        string Alias { get; set; }
        /// <summary>Alias of the entity (table) the field is read from.</summary>
        string ObjectAlias { get; set; }
        AggregateFunction AggregateFunctionToApply { get; set; }

        /// <summary>Sets the current value without the checks of an entity's setter.</summary>
        void ForcedCurrentValueWrite(object value);
        void ForcedCurrentValueWrite(object value, object dbValue);
        void AcceptChange();
    }
}
