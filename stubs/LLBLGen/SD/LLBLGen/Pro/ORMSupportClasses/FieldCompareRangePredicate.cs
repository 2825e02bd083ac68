// Stand-in for the LLBLGen Pro runtime (ORMSupportClasses), which no registry serves: field IN (values).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace SD.LLBLGen.Pro.ORMSupportClasses
{
    [Serializable]
    public class FieldCompareRangePredicate : Predicate
    {
        private readonly IEntityFieldCore _field;
        private readonly IFieldPersistenceInfo _persistenceInfo;
        private readonly List<object> _values;

        public FieldCompareRangePredicate(IEntityFieldCore field, IFieldPersistenceInfo persistenceInfo, bool negate, ICollection values)
        {
            _field = field;
            _persistenceInfo = persistenceInfo;
            _values = values == null ? new List<object>() : values.Cast<object>().ToList();
            Negate = negate;
        }

        public string ObjectAlias { get; set; } = string.Empty;

        public override string ToQueryText(IDbSpecificCreator creator)
        {
            string alias = string.IsNullOrEmpty(ObjectAlias) ? _field.ObjectAlias : ObjectAlias;
            string fieldName = creator.CreateFieldName(_field, _persistenceInfo, alias);
            if(_values.Count == 0)
            {
                return Negate ? "1=1" : "1=0";
            }
            var parameters = _values.Select(v => creator.CreateParameterName(_field, _persistenceInfo, v));
            return fieldName + (Negate ? " NOT IN (" : " IN (") + string.Join(", ", parameters) + ")";
        }

        public override bool Interpret(IEntity2 entity)
        {
            var value = GetEntityFieldValue(entity, _field);
            return _values.Any(v => CompareValues(value, v) == 0) ^ Negate;
        }
    }
}
