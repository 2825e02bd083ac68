// Stand-in for the LLBLGen Pro runtime (ORMSupportClasses), which no registry serves: an entity field holding its current and database values; its operators build the predicates and sort clauses of queries.
using System;

namespace SD.LLBLGen.Pro.ORMSupportClasses
{
    [Serializable]
    public class EntityField2 : IEntityField2
    {
        private readonly IFieldInfo _fieldInfo;
        private object _currentValue;
        private object _dbValue;
        private bool _isChanged;
        private bool _isNull = true;

        public EntityField2(IFieldInfo fieldInfo)
        {
            _fieldInfo = fieldInfo ?? throw new ArgumentNullException(nameof(fieldInfo));
            Alias = fieldInfo.Name;
        }

        public string Name => _fieldInfo.Name;
        public string ContainingObjectName => _fieldInfo.ContainingObjectName;
        public Type DataType => _fieldInfo.DataType;
        public int FieldIndex => _fieldInfo.FieldIndex;
        public bool IsPrimaryKey => _fieldInfo.IsPrimaryKey;
        public bool IsForeignKey => _fieldInfo.IsForeignKey;
        public bool IsNullable => _fieldInfo.IsNullable;

        public object CurrentValue => _currentValue;
        public object DbValue => _dbValue;
        public bool IsChanged { get => _isChanged; set => _isChanged = value; }
        public bool IsNull => _isNull;

        public string Alias { get; set; }
        public string ObjectAlias { get; set; } = string.Empty;
        public AggregateFunction AggregateFunctionToApply { get; set; } = AggregateFunction.None;

        public void ForcedCurrentValueWrite(object value)
        {
            if(value == DBNull.Value)
            {
                value = null;
            }
            _currentValue = value;
            _isNull = value == null;
        }

        public void ForcedCurrentValueWrite(object value, object dbValue)
        {
            ForcedCurrentValueWrite(value);
            _dbValue = dbValue == DBNull.Value ? null : dbValue;
        }

        /// <summary>Makes the current value the database value (after a save or fetch).</summary>
        public void AcceptChange()
        {
            _dbValue = _currentValue;
            _isChanged = false;
        }

        public IEntityField2 Clone()
        {
            var clone = new EntityField2(_fieldInfo);
            clone._currentValue = _currentValue;
            clone._dbValue = _dbValue;
            clone._isChanged = _isChanged;
            clone._isNull = _isNull;
            clone.Alias = Alias;
            clone.ObjectAlias = ObjectAlias;
            clone.AggregateFunctionToApply = AggregateFunctionToApply;
            return clone;
        }

        public override string ToString() => ContainingObjectName + "." + Name;

        public override bool Equals(object obj) => ReferenceEquals(this, obj);
        public override int GetHashCode() => base.GetHashCode();

        private static Predicate Compare(EntityField2 field, ComparisonOperator op, object value)
        {
            if(value == null || value == DBNull.Value)
            {
                if(op == ComparisonOperator.Equal)
                {
                    return new FieldCompareNullPredicate(field, null);
                }
                if(op == ComparisonOperator.NotEqual)
                {
                    return new FieldCompareNullPredicate(field, null, true);
                }
            }
            return new FieldCompareValuePredicate(field, null, op, value);
        }

        public static Predicate operator ==(EntityField2 field, object value) => Compare(field, ComparisonOperator.Equal, value);
        public static Predicate operator !=(EntityField2 field, object value) => Compare(field, ComparisonOperator.NotEqual, value);
        public static Predicate operator >=(EntityField2 field, object value) => Compare(field, ComparisonOperator.GreaterEqual, value);
        public static Predicate operator <=(EntityField2 field, object value) => Compare(field, ComparisonOperator.LesserEqual, value);

        /// <summary>field | SortOperator: a sort clause on the field.</summary>
        public static SortClause operator |(EntityField2 field, SortOperator sortOperator) => new SortClause(field, null, sortOperator);
    }
}
