// Stand-in for the LLBLGen Pro runtime (ORMSupportClasses), which no registry serves: the field set of an entity or of a result set, with the dirty flag and state of the entity.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace SD.LLBLGen.Pro.ORMSupportClasses
{
    [Serializable]
    public class EntityFields2 : IEntityFields2
    {
        private readonly IEntityField2[] _fields;
        private readonly IInheritanceInfoProvider _inheritanceInfoProvider;

        public EntityFields2(int amountFields, IInheritanceInfoProvider inheritanceInfoProvider, Dictionary<string, int> fieldNameToIndex)
        {
            _fields = new IEntityField2[amountFields];
            _inheritanceInfoProvider = inheritanceInfoProvider;
            State = EntityState.New;
        }

        public EntityFields2(IEntityField2[] fields, IInheritanceInfoProvider inheritanceInfoProvider)
            : this(fields.Length, inheritanceInfoProvider, null)
        {
            Array.Copy(fields, _fields, fields.Length);
        }

        public IEntityField2 this[int index]
        {
            get => _fields[index];
            set => _fields[index] = value;
        }

        public IEntityField2 this[string name] => _fields.FirstOrDefault(f => f != null && f.Name == name);

        public int Count => _fields.Length;
        public bool IsDirty { get; set; }
        public EntityState State { get; set; }

        public List<IEntityField2> PrimaryKeyFields => _fields.Where(f => f != null && f.IsPrimaryKey).ToList();

        public void DefineField(IEntityField2 fieldToDefine, int index, string alias, string entityAlias, AggregateFunction aggregateFunctionToApply)
        {
            var field = fieldToDefine.Clone();
            field.Alias = string.IsNullOrEmpty(alias) ? field.Name : alias;
            field.ObjectAlias = entityAlias ?? string.Empty;
            field.AggregateFunctionToApply = aggregateFunctionToApply;
            _fields[index] = field;
        }

        public void AcceptChanges()
        {
            foreach(var field in _fields)
            {
                field?.AcceptChange();
            }
            IsDirty = false;
        }

        public IEntityFields2 Clone()
        {
            var clone = new EntityFields2(_fields.Length, _inheritanceInfoProvider, null);
            for(int i = 0; i < _fields.Length; i++)
            {
                clone._fields[i] = _fields[i]?.Clone();
            }
            clone.IsDirty = IsDirty;
            clone.State = State;
            return clone;
        }

        public IEnumerator GetEnumerator() => _fields.GetEnumerator();
    }
}
