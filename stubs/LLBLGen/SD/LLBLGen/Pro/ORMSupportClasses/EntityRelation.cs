// Stand-in for the LLBLGen Pro runtime (ORMSupportClasses), which no registry serves: a relation between two entities over pairs of primary-key and foreign-key fields; the adapter joins over it and prefetches along it.
using System;
using System.Collections.Generic;

namespace SD.LLBLGen.Pro.ORMSupportClasses
{
    [Serializable]
    public class EntityRelation : IEntityRelation
    {
        private readonly List<IEntityFieldCore> _pkFields = new List<IEntityFieldCore>();
        private readonly List<IEntityFieldCore> _fkFields = new List<IEntityFieldCore>();

        public EntityRelation(RelationType typeOfRelation, string mappedFieldName, bool startEntityIsPkSide)
        {
            TypeOfRelation = typeOfRelation;
            MappedFieldName = mappedFieldName;
            StartEntityIsPkSide = startEntityIsPkSide;
            AliasStartEntity = string.Empty;
            AliasEndEntity = string.Empty;
        }

        public RelationType TypeOfRelation { get; }
        public string MappedFieldName { get; }
        public bool StartEntityIsPkSide { get; }
        public int AmountFields => _pkFields.Count;
        public IInheritanceInfo InheritanceInfoPkSideEntity { get; set; }
        public IInheritanceInfo InheritanceInfoFkSideEntity { get; set; }
        public string AliasStartEntity { get; private set; }
        public string AliasEndEntity { get; private set; }

        public void AddEntityFieldPair(IEntityFieldCore primaryKeyField, IEntityFieldCore foreignKeyField)
        {
            _pkFields.Add(primaryKeyField);
            _fkFields.Add(foreignKeyField);
        }

        public IEntityFieldCore GetPKEntityFieldCore(int index) => _pkFields[index];
        public IEntityFieldCore GetFKEntityFieldCore(int index) => _fkFields[index];
        public List<IEntityFieldCore> GetAllPKEntityFieldCoreObjects() => new List<IEntityFieldCore>(_pkFields);
        public List<IEntityFieldCore> GetAllFKEntityFieldCoreObjects() => new List<IEntityFieldCore>(_fkFields);

        public void SetAliases(string aliasStartEntity, string aliasEndEntity)
        {
            AliasStartEntity = aliasStartEntity ?? string.Empty;
            AliasEndEntity = aliasEndEntity ?? string.Empty;
        }

        /// <summary>Entity name of the primary-key side.</summary>
        public string PkEntityName => _pkFields.Count > 0 ? _pkFields[0].ContainingObjectName : string.Empty;
        /// <summary>Entity name of the foreign-key side.</summary>
        public string FkEntityName => _fkFields.Count > 0 ? _fkFields[0].ContainingObjectName : string.Empty;
    }
}
