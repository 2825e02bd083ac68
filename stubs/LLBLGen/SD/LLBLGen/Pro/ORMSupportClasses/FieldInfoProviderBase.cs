// Stand-in for the LLBLGen Pro runtime (ORMSupportClasses), which no registry serves: holds the field descriptions the generated FieldInfoProviderCore registers, and builds the field sets of new entities from them.
using System;
using System.Collections.Generic;
using System.Linq;

namespace SD.LLBLGen.Pro.ORMSupportClasses
{
    public abstract class FieldInfoProviderBase : IFieldInfoProvider
    {
        private Dictionary<string, List<IFieldInfo>> _fieldInfos = new Dictionary<string, List<IFieldInfo>>();
        private readonly Dictionary<string, IFieldInfo[]> _fieldInfosPerElement = new Dictionary<string, IFieldInfo[]>();
        private IInheritanceInfoProvider _inheritanceInfoProvider;

        protected void InitClass(int numberOfElements)
        {
            _fieldInfos = new Dictionary<string, List<IFieldInfo>>(numberOfElements);
        }

        protected void AddElementFieldInfo(string elementName, string elementFieldName, Type dataType, bool isPrimaryKey,
            bool isForeignKey, bool isReadOnly, bool isNullable, int fieldIndex, int maxLength, int scale, int precision)
        {
            if(!_fieldInfos.TryGetValue(elementName, out var infos))
            {
                infos = new List<IFieldInfo>();
                _fieldInfos.Add(elementName, infos);
            }
            infos.Add(new FieldInfo(elementFieldName, elementName, dataType, isPrimaryKey, isForeignKey, isNullable, fieldIndex));
        }

        /// <summary>Orders the registered fields of each element by their index.</summary>
        protected void ConstructElementFieldStructures(IInheritanceInfoProvider inheritanceInfoProvider)
        {
            _inheritanceInfoProvider = inheritanceInfoProvider;
            foreach(var pair in _fieldInfos)
            {
                _fieldInfosPerElement[pair.Key] = pair.Value.OrderBy(f => f.FieldIndex).ToArray();
            }
        }

        public IFieldInfo[] GetFieldInfos(string elementName)
        {
            if(_fieldInfosPerElement.TryGetValue(elementName, out var infos))
            {
                return infos;
            }
            throw new ArgumentException("No fields are known for '" + elementName + "'.", nameof(elementName));
        }

        public Dictionary<string, int> GetFieldIndexes(string elementName)
        {
            return GetFieldInfos(elementName).ToDictionary(f => f.Name, f => f.FieldIndex);
        }

        public IFieldInfo GetFieldInfo(string elementName, int fieldIndex) => GetFieldInfos(elementName)[fieldIndex];

        public IFieldInfo GetFieldInfo(string elementName, string elementFieldName)
        {
            var info = GetFieldInfos(elementName).FirstOrDefault(f => f.Name == elementFieldName);
            if(info == null)
            {
                throw new ArgumentException("'" + elementName + "' has no field '" + elementFieldName + "'.", nameof(elementFieldName));
            }
            return info;
        }

        public IEntityFields2 GetEntityFields(IInheritanceInfoProvider inheritanceInfoProvider, string elementName)
        {
            var infos = GetFieldInfos(elementName);
            var fields = new IEntityField2[infos.Length];
            for(int i = 0; i < infos.Length; i++)
            {
                fields[i] = new EntityField2(infos[i]);
            }
            return new EntityFields2(fields, inheritanceInfoProvider ?? _inheritanceInfoProvider);
        }
    }
}
