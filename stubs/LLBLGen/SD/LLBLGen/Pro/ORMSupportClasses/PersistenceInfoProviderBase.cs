// Stand-in for the LLBLGen Pro runtime (ORMSupportClasses), which no registry serves: holds the table and column mappings the generated PersistenceInfoProviderCore registers.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;

namespace SD.LLBLGen.Pro.ORMSupportClasses
{
    public abstract class PersistenceInfoProviderBase : IPersistenceInfoProvider
    {
        private class ElementMapping
        {
            public string Catalog;
            public string Schema;
            public string ObjectName;
            public IFieldPersistenceInfo[] Fields;
        }

        private Dictionary<string, ElementMapping> _mappings = new Dictionary<string, ElementMapping>();

        protected void InitClass(int numberOfElements)
        {
            _mappings = new Dictionary<string, ElementMapping>(numberOfElements);
        }

        /// <summary>Maps an entity or typed view on a table or view.</summary>
        protected void AddElementMapping(string elementName, string catalogName, string schemaName, string objectName, int numberOfFields)
        {
            _mappings[elementName] = new ElementMapping
            {
                Catalog = catalogName, Schema = schemaName, ObjectName = objectName, Fields = new IFieldPersistenceInfo[numberOfFields]
            };
        }

        protected void AddElementFieldMapping(string elementName, string elementFieldName, string sourceColumnName, bool isSourceColumnNullable,
            SqlDbType sourceColumnDbType, int sourceColumnMaxLength, int sourceColumnScale, int sourceColumnPrecision, bool isIdentity,
            string identityValueSequenceName, TypeConverter typeConverterToUse, Type actualDotNetType, int fieldIndex)
        {
            AddElementFieldMapping(elementName, elementFieldName, sourceColumnName, isSourceColumnNullable, (int)sourceColumnDbType,
                sourceColumnMaxLength, sourceColumnScale, sourceColumnPrecision, isIdentity, identityValueSequenceName, typeConverterToUse,
                actualDotNetType, fieldIndex);
        }

        protected void AddElementFieldMapping(string elementName, string elementFieldName, string sourceColumnName, bool isSourceColumnNullable,
            int sourceColumnDbType, int sourceColumnMaxLength, int sourceColumnScale, int sourceColumnPrecision, bool isIdentity,
            string identityValueSequenceName, TypeConverter typeConverterToUse, Type actualDotNetType, int fieldIndex)
        {
            var mapping = GetMapping(elementName);
            var info = new FieldPersistenceInfo(mapping.Catalog, mapping.Schema, mapping.ObjectName, sourceColumnName, isSourceColumnNullable,
                sourceColumnDbType, sourceColumnMaxLength, (byte)sourceColumnScale, (byte)sourceColumnPrecision, isIdentity,
                identityValueSequenceName, typeConverterToUse, actualDotNetType);
            if(fieldIndex >= mapping.Fields.Length)
            {
                Array.Resize(ref mapping.Fields, fieldIndex + 1);
            }
            mapping.Fields[fieldIndex] = info;
            _fieldsByName[elementName + "." + elementFieldName] = info;
        }

        private readonly Dictionary<string, IFieldPersistenceInfo> _fieldsByName = new Dictionary<string, IFieldPersistenceInfo>();

        private ElementMapping GetMapping(string elementName)
        {
            if(_mappings.TryGetValue(elementName, out var mapping))
            {
                return mapping;
            }
            throw new ArgumentException("No mapping is known for '" + elementName + "'.", nameof(elementName));
        }

        public IFieldPersistenceInfo GetFieldPersistenceInfo(string elementName, string fieldName)
        {
            if(_fieldsByName.TryGetValue(elementName + "." + fieldName, out var info))
            {
                return info;
            }
            throw new ArgumentException("No column is mapped for '" + elementName + "." + fieldName + "'.", nameof(fieldName));
        }

        public IFieldPersistenceInfo[] GetFieldPersistenceInfos(string elementName) => GetMapping(elementName).Fields;
    }
}
