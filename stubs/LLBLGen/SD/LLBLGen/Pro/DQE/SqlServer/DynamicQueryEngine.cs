// Stand-in for the LLBLGen Pro SQL Server query engine (DQE.SqlServer), which no registry serves: writes the T-SQL select, insert, update and delete statements, with every value as a typed SqlParameter.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Linq;
using System.Text;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace SD.LLBLGen.Pro.DQE.SqlServer
{
    public class DynamicQueryEngine : DynamicQueryEngineBase
    {
        /// <summary>The level the generated adapters set through SetSqlServerCompatibilityLevel; the statements written here (TOP with a parameter) suit SQL Server 2005 on.</summary>
        public static SqlServerCompatibilityLevel DefaultCompatibilityLevel { get; set; } = SqlServerCompatibilityLevel.SqlServer2005;

        /// <summary>Writes the names and parameters of one statement.</summary>
        private class Creator : IDbSpecificCreator
        {
            private readonly DynamicQueryEngine _engine;
            private readonly SqlCommand _command;

            public Creator(DynamicQueryEngine engine, SqlCommand command)
            {
                _engine = engine;
                _command = command;
            }

            public string CreateFieldName(IEntityFieldCore field, IFieldPersistenceInfo persistenceInfo, string objectAlias)
            {
                var info = persistenceInfo ?? _engine.Resolve(field);
                if(!string.IsNullOrEmpty(objectAlias))
                {
                    return Quote(objectAlias) + "." + Quote(info.SourceColumnName);
                }
                return _engine.CreateObjectName(info) + "." + Quote(info.SourceColumnName);
            }

            public string CreateParameterName(IEntityFieldCore field, IFieldPersistenceInfo persistenceInfo, object value)
            {
                return AddParameter(persistenceInfo ?? _engine.Resolve(field), value, ParameterDirection.Input).ParameterName;
            }

            public SqlParameter AddParameter(IFieldPersistenceInfo info, object value, ParameterDirection direction)
            {
                var parameter = new SqlParameter("@p" + (_command.Parameters.Count + 1).ToString(CultureInfo.InvariantCulture), (SqlDbType)info.SourceColumnDbType);
                parameter.Direction = direction;
                if(value != null && value != DBNull.Value && info.TypeConverterToUse != null)
                {
                    value = info.TypeConverterToUse.ConvertTo(null, CultureInfo.InvariantCulture, value, info.ActualDotNetType ?? value.GetType());
                }
                if(value is Enum)
                {
                    value = Convert.ChangeType(value, Enum.GetUnderlyingType(value.GetType()));
                }
                int size = info.SourceColumnMaxLength;
                if(value is string text && text.Length > size)
                {
                    size = text.Length;
                }
                if(size > 0)
                {
                    parameter.Size = size;
                }
                if(info.SourceColumnPrecision > 0 && (parameter.SqlDbType == SqlDbType.Decimal))
                {
                    parameter.Precision = info.SourceColumnPrecision;
                    parameter.Scale = info.SourceColumnScale;
                }
                parameter.Value = value ?? DBNull.Value;
                _command.Parameters.Add(parameter);
                return parameter;
            }

            public string AddValueParameter(SqlDbType type, object value)
            {
                var parameter = new SqlParameter("@p" + (_command.Parameters.Count + 1).ToString(CultureInfo.InvariantCulture), type) { Value = value };
                _command.Parameters.Add(parameter);
                return parameter.ParameterName;
            }
        }

        private static string Quote(string name) => "[" + name.Replace("]", "]]") + "]";

        private IFieldPersistenceInfo Resolve(IEntityFieldCore field)
        {
            if(PersistenceInfoResolver == null)
            {
                throw new InvalidOperationException("The query engine has no persistence info for field '" + field.Name + "'.");
            }
            return PersistenceInfoResolver(field);
        }

        /// <summary>[catalog].[schema].[table], with the catalog as the adapter's catalog name usage says.</summary>
        public string CreateObjectName(IFieldPersistenceInfo info)
        {
            string catalog;
            switch(CatalogNameUsage)
            {
                case CatalogNameUsage.ForceName:
                    catalog = string.IsNullOrEmpty(CatalogNameToUse) ? info.SourceCatalogName : CatalogNameToUse;
                    break;
                case CatalogNameUsage.Clear:
                    catalog = string.Empty;
                    break;
                default:
                    catalog = info.SourceCatalogName;
                    break;
            }
            var name = new StringBuilder();
            if(!string.IsNullOrEmpty(catalog))
            {
                name.Append(Quote(catalog)).Append('.');
            }
            if(!string.IsNullOrEmpty(info.SourceSchemaName))
            {
                name.Append(Quote(info.SourceSchemaName)).Append('.');
            }
            else if(!string.IsNullOrEmpty(catalog))
            {
                name.Append('.');
            }
            name.Append(Quote(info.SourceObjectName));
            return name.ToString();
        }

        private static bool IsBlobType(IFieldPersistenceInfo info)
        {
            var type = (SqlDbType)info.SourceColumnDbType;
            return type == SqlDbType.Text || type == SqlDbType.NText || type == SqlDbType.Image;
        }

        public override IRetrievalQuery CreateSelectDQ(IEntityFieldCore[] selectList, IFieldPersistenceInfo[] fieldsPersistenceInfo,
            IPredicate filter, long maxNumberOfItemsToReturn, ISortExpression sortClauses, IRelationCollection relationsToWalk, bool allowDuplicates)
        {
            var command = new SqlCommand();
            var creator = new Creator(this, command);
            var infos = new IFieldPersistenceInfo[selectList.Length];
            for(int i = 0; i < selectList.Length; i++)
            {
                infos[i] = (fieldsPersistenceInfo != null && i < fieldsPersistenceInfo.Length ? fieldsPersistenceInfo[i] : null) ?? Resolve(selectList[i]);
            }
            // Joins can repeat rows of the selected entity; DISTINCT folds them, unless a blob column or aggregate is selected or a
            // sort field is not in the select list (SQL Server refuses both with DISTINCT).
            bool distinct = !allowDuplicates && relationsToWalk != null && relationsToWalk.Count > 0 && !infos.Any(IsBlobType)
                && selectList.All(f => f.AggregateFunctionToApply == AggregateFunction.None)
                && (sortClauses == null || sortClauses.All(s => selectList.Any(f => f.ContainingObjectName == s.FieldToSortCore.ContainingObjectName
                    && f.Name == s.FieldToSortCore.Name && (f.ObjectAlias ?? string.Empty) == (s.FieldToSortCore.ObjectAlias ?? string.Empty))));
            var text = new StringBuilder("SELECT ");
            if(distinct)
            {
                text.Append("DISTINCT ");
            }
            if(maxNumberOfItemsToReturn > 0)
            {
                text.Append("TOP(").Append(creator.AddValueParameter(SqlDbType.BigInt, maxNumberOfItemsToReturn)).Append(") ");
            }
            for(int i = 0; i < selectList.Length; i++)
            {
                if(i > 0)
                {
                    text.Append(", ");
                }
                var field = selectList[i];
                text.Append(ApplyAggregate(creator.CreateFieldName(field, infos[i], field.ObjectAlias), field.AggregateFunctionToApply))
                    .Append(" AS ").Append(Quote(string.IsNullOrEmpty(field.Alias) ? field.Name : field.Alias));
            }
            text.Append(" FROM ").Append(CreateFromClause(relationsToWalk, infos[0], selectList[0].ObjectAlias));
            AppendWhere(text, filter, creator);
            if(sortClauses != null && sortClauses.Count > 0)
            {
                text.Append(" ORDER BY ").Append(string.Join(", ", sortClauses.Select(s =>
                    creator.CreateFieldName(s.FieldToSortCore, s.PersistenceInfo, s.FieldToSortCore.ObjectAlias)
                    + (s.SortOperatorToUse == SortOperator.Ascending ? " ASC" : " DESC"))));
            }
            command.CommandText = text.ToString();
            return new RetrievalQuery(command);
        }

        public override IActionQuery CreateInsertDQ(IEntityFields2 fields, IFieldPersistenceInfo[] fieldsPersistenceInfo)
        {
            var command = new SqlCommand();
            var creator = new Creator(this, command);
            var columns = new List<string>();
            var values = new List<string>();
            IEntityField2 identityField = null;
            IFieldPersistenceInfo identityInfo = null;
            for(int i = 0; i < fields.Count; i++)
            {
                var info = fieldsPersistenceInfo[i];
                if(info.IsIdentity)
                {
                    identityField = fields[i];
                    identityInfo = info;
                    continue;
                }
                if(!fields[i].IsChanged)
                {
                    continue;
                }
                columns.Add(Quote(info.SourceColumnName));
                values.Add(creator.CreateParameterName(fields[i], info, fields[i].CurrentValue));
            }
            var text = new StringBuilder("INSERT INTO ").Append(CreateObjectName(fieldsPersistenceInfo[0]));
            if(columns.Count == 0)
            {
                text.Append(" DEFAULT VALUES");
            }
            else
            {
                text.Append(" (").Append(string.Join(", ", columns)).Append(") VALUES (").Append(string.Join(", ", values)).Append(")");
            }
            var query = new ActionQuery(command);
            if(identityField != null)
            {
                var output = creator.AddParameter(identityInfo, null, ParameterDirection.Output);
                string source = string.IsNullOrEmpty(identityInfo.IdentityValueSequenceName) ? "SCOPE_IDENTITY()" : identityInfo.IdentityValueSequenceName;
                text.Append(";SELECT ").Append(output.ParameterName).Append("=").Append(source);
                query.FieldOutputParameters.Add(new KeyValuePair<IEntityField2, System.Data.Common.DbParameter>(identityField, output));
            }
            command.CommandText = text.ToString();
            return query;
        }

        public override IActionQuery CreateUpdateDQ(IEntityFields2 fields, IFieldPersistenceInfo[] fieldsPersistenceInfo, IPredicate filter, IRelationCollection relations)
        {
            var command = new SqlCommand();
            var creator = new Creator(this, command);
            var setters = new List<string>();
            for(int i = 0; i < fields.Count; i++)
            {
                var info = fieldsPersistenceInfo[i];
                if(!fields[i].IsChanged || info.IsIdentity)
                {
                    continue;
                }
                setters.Add(Quote(info.SourceColumnName) + "=" + creator.CreateParameterName(fields[i], info, fields[i].CurrentValue));
            }
            if(setters.Count == 0)
            {
                throw new ORMQueryConstructionException("No field has a changed value, so there is nothing to update.");
            }
            var text = new StringBuilder("UPDATE ").Append(CreateObjectName(fieldsPersistenceInfo[0])).Append(" SET ").Append(string.Join(", ", setters));
            if(relations != null && relations.Count > 0)
            {
                text.Append(" FROM ").Append(CreateFromClause(relations, fieldsPersistenceInfo[0], string.Empty));
            }
            AppendWhere(text, filter, creator);
            command.CommandText = text.ToString();
            return new ActionQuery(command);
        }

        public override IActionQuery CreateDeleteDQ(IFieldPersistenceInfo[] targetPersistenceInfo, IPredicate filter, IRelationCollection relations)
        {
            var command = new SqlCommand();
            var creator = new Creator(this, command);
            string target = CreateObjectName(targetPersistenceInfo[0]);
            var text = new StringBuilder("DELETE FROM ").Append(target);
            if(relations != null && relations.Count > 0)
            {
                text = new StringBuilder("DELETE ").Append(target).Append(" FROM ").Append(CreateFromClause(relations, targetPersistenceInfo[0], string.Empty));
            }
            AppendWhere(text, filter, creator);
            command.CommandText = text.ToString();
            return new ActionQuery(command);
        }

        private static void AppendWhere(StringBuilder text, IPredicate filter, IDbSpecificCreator creator)
        {
            string where = filter?.ToQueryText(creator);
            if(!string.IsNullOrEmpty(where))
            {
                text.Append(" WHERE ").Append(where);
            }
        }

        private static string ApplyAggregate(string fieldName, AggregateFunction aggregate)
        {
            switch(aggregate)
            {
                case AggregateFunction.Count: return "COUNT(" + fieldName + ")";
                case AggregateFunction.Min: return "MIN(" + fieldName + ")";
                default: return fieldName;
            }
        }

        /// <summary>The FROM clause: the single table, or the tables of the relations joined in order.</summary>
        private string CreateFromClause(IRelationCollection relations, IFieldPersistenceInfo singleTable, string singleTableAlias)
        {
            if(relations == null || relations.Count == 0)
            {
                return CreateObjectName(singleTable) + (string.IsNullOrEmpty(singleTableAlias) ? string.Empty : " " + Quote(singleTableAlias));
            }
            var present = new List<string>();
            var text = new StringBuilder();
            foreach(var relation in relations)
            {
                var pkFields = relation.GetAllPKEntityFieldCoreObjects();
                var fkFields = relation.GetAllFKEntityFieldCoreObjects();
                string pkAlias = relation.StartEntityIsPkSide ? relation.AliasStartEntity : relation.AliasEndEntity;
                string fkAlias = relation.StartEntityIsPkSide ? relation.AliasEndEntity : relation.AliasStartEntity;
                string pkKey = pkFields[0].ContainingObjectName + "|" + pkAlias;
                string fkKey = fkFields[0].ContainingObjectName + "|" + fkAlias;
                string startKey = relation.StartEntityIsPkSide ? pkKey : fkKey;
                string endKey = relation.StartEntityIsPkSide ? fkKey : pkKey;
                bool joinEnd;
                if(present.Count == 0)
                {
                    var startInfo = Resolve(relation.StartEntityIsPkSide ? pkFields[0] : fkFields[0]);
                    text.Append(TableReference(startInfo, relation.AliasStartEntity));
                    present.Add(startKey);
                    joinEnd = true;
                }
                else if(present.Contains(startKey))
                {
                    joinEnd = true;
                }
                else if(present.Contains(endKey))
                {
                    joinEnd = false;
                }
                else
                {
                    throw new ORMQueryConstructionException("Relation to '" + relation.MappedFieldName + "' joins no entity that is already in the FROM clause.");
                }
                bool joinedIsPkSide = joinEnd ^ relation.StartEntityIsPkSide;
                var joinedInfo = Resolve(joinedIsPkSide ? pkFields[0] : fkFields[0]);
                string joinedAlias = joinEnd ? relation.AliasEndEntity : relation.AliasStartEntity;
                text.Append(" INNER JOIN ").Append(TableReference(joinedInfo, joinedAlias)).Append(" ON ");
                var conditions = new List<string>();
                for(int i = 0; i < pkFields.Count; i++)
                {
                    conditions.Add(FieldReference(Resolve(pkFields[i]), pkAlias) + "=" + FieldReference(Resolve(fkFields[i]), fkAlias));
                }
                text.Append(string.Join(" AND ", conditions));
                present.Add(joinEnd ? endKey : startKey);
            }
            return text.ToString();
        }

        private string TableReference(IFieldPersistenceInfo info, string alias)
            => CreateObjectName(info) + (string.IsNullOrEmpty(alias) ? string.Empty : " " + Quote(alias));

        private string FieldReference(IFieldPersistenceInfo info, string alias)
            => (string.IsNullOrEmpty(alias) ? CreateObjectName(info) : Quote(alias)) + "." + Quote(info.SourceColumnName);
    }
}
