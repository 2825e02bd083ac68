// Stand-in for the LLBLGen Pro runtime (ORMSupportClasses), which no registry serves: the field set of an entity or of a result set.
using System.Collections;
using System.Collections.Generic;

namespace SD.LLBLGen.Pro.ORMSupportClasses
{
    public interface IEntityFields2 : IEnumerable
    {
        IEntityField2 this[int index] { get; set; }
        IEntityField2 this[string name] { get; }
        int Count { get; }
        bool IsDirty { get; set; }
        EntityState State { get; set; }
        List<IEntityField2> PrimaryKeyFields { get; }
        void DefineField(IEntityField2 fieldToDefine, int index, string alias, string entityAlias, AggregateFunction aggregateFunctionToApply);
        void AcceptChanges();
    }
}
