// Stand-in for the LLBLGen Pro runtime (ORMSupportClasses), which no registry serves: a relation between two entities over pairs of primary-key and foreign-key fields.
using System.Collections.Generic;

namespace SD.LLBLGen.Pro.ORMSupportClasses
{
    public interface IEntityRelation
    {
        RelationType TypeOfRelation { get; }
        /// <summary>Name of the property on the start entity that the relation is mapped on.</summary>
        string MappedFieldName { get; }
        bool StartEntityIsPkSide { get; }
        int AmountFields { get; }
        IInheritanceInfo InheritanceInfoPkSideEntity { get; set; }
        IInheritanceInfo InheritanceInfoFkSideEntity { get; set; }
        string AliasStartEntity { get; }
        string AliasEndEntity { get; }

        void AddEntityFieldPair(IEntityFieldCore primaryKeyField, IEntityFieldCore foreignKeyField);
        IEntityFieldCore GetPKEntityFieldCore(int index);
        IEntityFieldCore GetFKEntityFieldCore(int index);
        List<IEntityFieldCore> GetAllPKEntityFieldCoreObjects();
        List<IEntityFieldCore> GetAllFKEntityFieldCoreObjects();
        void SetAliases(string aliasStartEntity, string aliasEndEntity);
    }
}
