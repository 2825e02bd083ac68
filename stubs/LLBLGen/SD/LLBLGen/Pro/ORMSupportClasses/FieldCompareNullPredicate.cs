// Stand-in for the LLBLGen Pro runtime (ORMSupportClasses), which no registry serves: field IS NULL (or IS NOT NULL when negated).
using System;

namespace SD.LLBLGen.Pro.ORMSupportClasses
{
    [Serializable]
    public class FieldCompareNullPredicate : Predicate
    {
        private readonly IEntityFieldCore _field;
        private readonly IFieldPersistenceInfo _persistenceInfo;

        public FieldCompareNullPredicate(IEntityFieldCore field, IFieldPersistenceInfo persistenceInfo)
            : this(field, persistenceInfo, string.Empty, false)
        {
        }

        public FieldCompareNullPredicate(IEntityFieldCore field, IFieldPersistenceInfo persistenceInfo, bool negate)
            : this(field, persistenceInfo, string.Empty, negate)
        {
        }

        public FieldCompareNullPredicate(IEntityFieldCore field, IFieldPersistenceInfo persistenceInfo, string objectAlias, bool negate)
        {
            _field = field;
            _persistenceInfo = persistenceInfo;
            ObjectAlias = objectAlias;
            Negate = negate;
        }

        public string ObjectAlias { get; set; }

        public override string ToQueryText(IDbSpecificCreator creator)
        {
            string alias = string.IsNullOrEmpty(ObjectAlias) ? _field.ObjectAlias : ObjectAlias;
            return creator.CreateFieldName(_field, _persistenceInfo, alias) + (Negate ? " IS NOT NULL" : " IS NULL");
        }

        public override bool Interpret(IEntity2 entity)
        {
            return (GetEntityFieldValue(entity, _field) == null) ^ Negate;
        }
    }
}
