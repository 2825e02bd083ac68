// Stand-in for the LLBLGen Pro runtime (ORMSupportClasses), which no registry serves: field (operator) value.
using System;

namespace SD.LLBLGen.Pro.ORMSupportClasses
{
    [Serializable]
    public class FieldCompareValuePredicate : Predicate
    {
        private readonly IEntityFieldCore _field;
        private readonly IFieldPersistenceInfo _persistenceInfo;
        private readonly ComparisonOperator _operator;
        private readonly object _value;
        private readonly bool _useFieldValue;

        /// <summary>Compares the field with its own current value.</summary>
        public FieldCompareValuePredicate(IEntityFieldCore field, IFieldPersistenceInfo persistenceInfo, ComparisonOperator comparisonOperator)
        {
            _field = field;
            _persistenceInfo = persistenceInfo;
            _operator = comparisonOperator;
            _useFieldValue = true;
        }

        public FieldCompareValuePredicate(IEntityFieldCore field, IFieldPersistenceInfo persistenceInfo, ComparisonOperator comparisonOperator, object value)
            : this(field, persistenceInfo, comparisonOperator, value, string.Empty, false)
        {
        }

        public FieldCompareValuePredicate(IEntityFieldCore field, IFieldPersistenceInfo persistenceInfo, ComparisonOperator comparisonOperator, object value, string objectAlias)
            : this(field, persistenceInfo, comparisonOperator, value, objectAlias, false)
        {
        }

        public FieldCompareValuePredicate(IEntityFieldCore field, IFieldPersistenceInfo persistenceInfo, ComparisonOperator comparisonOperator, object value, string objectAlias, bool negate)
        {
            _field = field;
            _persistenceInfo = persistenceInfo;
            _operator = comparisonOperator;
            _value = value;
            ObjectAlias = objectAlias;
            Negate = negate;
        }

        public object Value => _useFieldValue ? _field.CurrentValue : _value;
        public string ObjectAlias { get; set; }

        public override string ToQueryText(IDbSpecificCreator creator)
        {
            string alias = string.IsNullOrEmpty(ObjectAlias) ? _field.ObjectAlias : ObjectAlias;
            string text = creator.CreateFieldName(_field, _persistenceInfo, alias) + " " + OperatorText(_operator) + " "
                + creator.CreateParameterName(_field, _persistenceInfo, Value);
            return ApplyNegate(text);
        }

        public override bool Interpret(IEntity2 entity)
        {
            int result = CompareValues(GetEntityFieldValue(entity, _field), Value);
            bool matches;
            switch(_operator)
            {
                case ComparisonOperator.Equal: matches = result == 0; break;
                case ComparisonOperator.NotEqual: matches = result != 0; break;
                case ComparisonOperator.GreaterEqual: matches = result >= 0; break;
                default: matches = result <= 0; break;
            }
            return matches ^ Negate;
        }

        internal static string OperatorText(ComparisonOperator comparisonOperator)
        {
            switch(comparisonOperator)
            {
                case ComparisonOperator.Equal: return "=";
                case ComparisonOperator.NotEqual: return "<>";
                case ComparisonOperator.GreaterEqual: return ">=";
                default: return "<=";
            }
        }
    }
}
