// Stand-in for DevExpress, which no registry serves: the store of a data layer over a database connection. Objects are
// kept in tables laid out as XPO lays them out: one table per persistent class with the members it declares (members of
// non-persistent base classes go to the first persistent class below them), the key repeated in each table of the
// hierarchy (FK_<table>_<key> to the parent table), ObjectType (the class's row in XPObjectType) and, where the class
// defers deletion, GCRecord in the root table, and many-to-many links in a table of their own. Tables and columns are
// created when the layer's AutoCreateOption allows it; every value goes to the database as a parameter. The sessions of
// several threads share the one connection, so the store serves one call at a time.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Runtime.CompilerServices;
using DevExpress.Xpo.DB;
using DevExpress.Xpo.Metadata;
using DevExpress.Xpo.Metadata.Helpers;

namespace DevExpress.Xpo.Helpers
{
    internal class SqlObjectStore : ObjectStore
    {
        private const string ObjectTypeColumn = "ObjectType";
        private const string TypeTable = "XPObjectType";

        private readonly IDbConnection connection;
        private readonly AutoCreateOption autoCreateOption;
        private readonly Dictionary<XPClassInfo, ClassMap> maps = new Dictionary<XPClassInfo, ClassMap>();
        private readonly HashSet<XPClassInfo> checkedSchema = new HashSet<XPClassInfo>();
        private readonly Dictionary<string, int> typeIds = new Dictionary<string, int>();
        private readonly Dictionary<Type, ValueConverter> converters = new Dictionary<Type, ValueConverter>();
        private readonly Random deletionMarks = new Random();
        private IDbTransaction transaction;

        internal SqlObjectStore(IDbConnection connection, AutoCreateOption autoCreateOption)
        {
            this.connection = connection;
            this.autoCreateOption = autoCreateOption;
        }

        private bool MayCreateSchema
        {
            get { return autoCreateOption == AutoCreateOption.DatabaseAndSchema || autoCreateOption == AutoCreateOption.SchemaOnly; }
        }

        #region Mapping

        /// <summary>The tables of one persistent class: its hierarchy's tables from the root down to its own.</summary>
        private sealed class ClassMap
        {
            public XPClassInfo Class;
            public XPMemberInfo Key;
            public string KeyColumn;
            public bool AutoKey;
            public bool HasObjectType;
            public bool HasGCRecord;
            public bool Deferred;
            public readonly List<TablePart> Parts = new List<TablePart>();
            public readonly List<XPMemberInfo> Links = new List<XPMemberInfo>();

            public TablePart Root
            {
                get { return Parts[0]; }
            }

            public TablePart Own
            {
                get { return Parts[Parts.Count - 1]; }
            }
        }

        private sealed class TablePart
        {
            public string Table;
            public readonly List<KeyValuePair<string, XPMemberInfo>> Columns = new List<KeyValuePair<string, XPMemberInfo>>();
        }

        private ClassMap Map(XPClassInfo info)
        {
            ClassMap map;
            if (maps.TryGetValue(info, out map))
                return map;
            if (!info.IsPersistent || info.KeyProperty == null)
                throw new InvalidOperationException("The class " + info.FullName + " is not persistent: it has no table.");

            var chain = new List<XPClassInfo>();
            for (Type type = info.ClassType; type != null && typeof(IXPSimpleObject).IsAssignableFrom(type); type = type.BaseType)
            {
                XPClassInfo classInfo = info.Dictionary.QueryClassInfo(type);
                if (classInfo.IsPersistent)
                    chain.Insert(0, classInfo);
            }

            map = new ClassMap { Class = info, Key = info.KeyProperty };
            map.KeyColumn = ColumnName(map.Key);
            var keyAttribute = (KeyAttribute)map.Key.FindAttributeInfo(typeof(KeyAttribute));
            map.AutoKey = keyAttribute != null && keyAttribute.AutoGenerate && map.Key.MemberType == typeof(int);
            var tableOf = new Dictionary<XPClassInfo, TablePart>();
            foreach (XPClassInfo classInfo in chain)
            {
                var inheritance = classInfo.FindAttributeInfo(typeof(MapInheritanceAttribute)) as MapInheritanceAttribute;
                string table = map.Parts.Count > 0 && inheritance != null && inheritance.MapType == MapInheritanceType.ParentTable ? map.Own.Table : classInfo.TableName;
                TablePart part = map.Parts.FirstOrDefault(p => string.Equals(p.Table, table, StringComparison.OrdinalIgnoreCase));
                if (part == null)
                {
                    part = new TablePart { Table = table };
                    map.Parts.Add(part);
                }
                tableOf[classInfo] = part;
            }

            foreach (XPMemberInfo member in info.PersistentProperties)
            {
                string column = ColumnName(member);
                if (member.IsKey || StorageType(member) == null || IsServiceColumn(column))
                    continue;
                Type declaring = member.DeclaringType;
                XPClassInfo owner = chain.FirstOrDefault(c => declaring.IsAssignableFrom(c.ClassType)) ?? chain[0];
                TablePart part = tableOf[owner];
                if (!map.Parts.Any(p => p.Columns.Any(c => string.Equals(c.Key, column, StringComparison.OrdinalIgnoreCase))))
                    part.Columns.Add(new KeyValuePair<string, XPMemberInfo>(column, member));
            }

            map.HasObjectType = chain[0].ClassType != typeof(XPObjectType);
            map.HasGCRecord = DefersDeletion(chain[0]);
            map.Deferred = map.HasGCRecord && DefersDeletion(info);
            foreach (XPMemberInfo member in info.AssociationListProperties)
            {
                XPMemberInfo other = member.GetAssociatedMember();
                if (member.CollectionElementType != null && (other == null || other.IsCollection))
                    map.Links.Add(member);
            }
            maps[info] = map;
            return map;
        }

        private static bool DefersDeletion(XPClassInfo info)
        {
            var attribute = info.FindAttributeInfo(typeof(DeferredDeletionAttribute)) as DeferredDeletionAttribute;
            return attribute != null && attribute.Enabled;
        }

        private static bool IsServiceColumn(string column)
        {
            return string.Equals(column, ObjectTypeColumn, StringComparison.OrdinalIgnoreCase) || string.Equals(column, GCRecordField.StaticName, StringComparison.OrdinalIgnoreCase);
        }

        private static string ColumnName(XPMemberInfo member)
        {
            var persistent = member.FindAttributeInfo(typeof(PersistentAttribute)) as PersistentAttribute;
            return persistent != null && !string.IsNullOrEmpty(persistent.MapTo) ? persistent.MapTo : member.Name;
        }

        private ValueConverter Converter(XPMemberInfo member)
        {
            var attribute = member.FindAttributeInfo(typeof(ValueConverterAttribute)) as ValueConverterAttribute;
            if (attribute == null || attribute.ConverterType == null)
                return null;
            ValueConverter converter;
            if (!converters.TryGetValue(attribute.ConverterType, out converter))
            {
                converter = (ValueConverter)Activator.CreateInstance(attribute.ConverterType);
                converters[attribute.ConverterType] = converter;
            }
            return converter;
        }

        /// <summary>The type a member is stored as; null for a type the store cannot keep, which is then left out.</summary>
        private Type StorageType(XPMemberInfo member)
        {
            ValueConverter converter = Converter(member);
            if (converter != null)
                return converter.StorageType;
            if (member.ReferenceType != null)
                return member.ReferenceType.IsPersistent ? member.ReferenceType.KeyProperty?.MemberType : null;
            Type type = Nullable.GetUnderlyingType(member.MemberType) ?? member.MemberType;
            return SqlType(type, null) == null ? null : type;
        }

        private static string SqlType(Type type, XPMemberInfo member)
        {
            if (type.IsEnum)
                type = Enum.GetUnderlyingType(type);
            if (type == typeof(string))
            {
                var size = member?.FindAttributeInfo(typeof(SizeAttribute)) as SizeAttribute;
                return size != null && size.Size == SizeAttribute.Unlimited ? "NTEXT" : "NVARCHAR(" + (size != null ? size.Size : 100) + ")";
            }
            if (type == typeof(Guid)) return "UNIQUEIDENTIFIER";
            if (type == typeof(bool)) return "BIT";
            if (type == typeof(byte) || type == typeof(sbyte)) return "TINYINT";
            if (type == typeof(short) || type == typeof(ushort)) return "SMALLINT";
            if (type == typeof(int) || type == typeof(uint)) return "INT";
            if (type == typeof(long) || type == typeof(ulong)) return "BIGINT";
            if (type == typeof(double) || type == typeof(TimeSpan)) return "FLOAT";
            if (type == typeof(float)) return "REAL";
            if (type == typeof(decimal)) return "MONEY";
            if (type == typeof(DateTime)) return "DATETIME";
            if (type == typeof(byte[])) return "IMAGE";
            if (type == typeof(char)) return "NCHAR(1)";
            return null;
        }

        #endregion

        #region Schema

        /// <summary>Creates the class's missing tables and columns when the layer may, once per class.</summary>
        private void EnsureSchema(ClassMap map)
        {
            if (MayCreateSchema && checkedSchema.Add(map.Class))
                UpdateSchema(map);
        }

        private void UpdateSchema(ClassMap map)
        {
            if (map.Class.ClassType != typeof(XPObjectType) && map.HasObjectType)
                EnsureSchema(Map(map.Class.Dictionary.GetClassInfo(typeof(XPObjectType))));
            string keyType = SqlType(map.Key.MemberType, map.Key);
            for (int i = 0; i < map.Parts.Count; i++)
            {
                TablePart part = map.Parts[i];
                var columns = new List<KeyValuePair<string, string>>();
                var keys = new List<string>();
                columns.Add(new KeyValuePair<string, string>(map.KeyColumn, i == 0 && map.AutoKey ? "INTEGER PRIMARY KEY" : keyType + " PRIMARY KEY"));
                foreach (KeyValuePair<string, XPMemberInfo> column in part.Columns)
                {
                    columns.Add(new KeyValuePair<string, string>(column.Key, SqlType(StorageType(column.Value), column.Value)));
                    XPClassInfo reference = Converter(column.Value) == null ? column.Value.ReferenceType : null;
                    if (reference != null)
                    {
                        ClassMap target = Map(reference);
                        keys.Add(ForeignKey(column.Key, target.Own.Table, target.KeyColumn));
                    }
                }
                if (i == 0 && map.HasObjectType)
                {
                    columns.Add(new KeyValuePair<string, string>(ObjectTypeColumn, "INT"));
                    keys.Add(ForeignKey(ObjectTypeColumn, TypeTable, "Oid"));
                }
                if (i == 0 && map.HasGCRecord)
                    columns.Add(new KeyValuePair<string, string>(GCRecordField.StaticName, "INT"));
                // The key's link to the parent table is declared last, so the database lists it first among the table's foreign keys.
                if (i > 0)
                    keys.Add(ForeignKey(map.KeyColumn, map.Parts[i - 1].Table, map.KeyColumn));

                HashSet<string> existing = ExistingColumns(part.Table);
                if (existing == null)
                {
                    Execute("CREATE TABLE " + Quote(part.Table) + " (" + string.Join(", ", columns.Select(c => Quote(c.Key) + " " + c.Value).Concat(keys)) + ")");
                }
                else
                {
                    foreach (KeyValuePair<string, string> column in columns.Where(c => !existing.Contains(c.Key)))
                        Execute("ALTER TABLE " + Quote(part.Table) + " ADD " + Quote(column.Key) + " " + column.Value.Replace(" PRIMARY KEY", string.Empty));
                }
            }
            foreach (XPMemberInfo link in map.Links)
            {
                string table = LinkTable(link);
                if (ExistingColumns(table) == null)
                {
                    XPClassInfo element = link.CollectionElementType;
                    Execute("CREATE TABLE " + Quote(table) + " (" + Quote("OID") + " INTEGER PRIMARY KEY, "
                        + Quote(LinkOwnerColumn(link)) + " " + keyType + ", " + Quote(link.Name) + " " + SqlType(element.KeyProperty.MemberType, element.KeyProperty) + ")");
                }
            }
            if (map.HasObjectType)
                TypeId(map.Class);
        }

        private static string ForeignKey(string column, string table, string key)
        {
            return "FOREIGN KEY (" + Quote(column) + ") REFERENCES " + Quote(table) + " (" + Quote(key) + ")";
        }

        /// <summary>The columns of a table, or null when there is no such table.</summary>
        private HashSet<string> ExistingColumns(string table)
        {
            Open();
            try
            {
                using (IDbCommand command = Command("SELECT * FROM " + Quote(table) + " WHERE 1 = 0"))
                using (IDataReader reader = command.ExecuteReader())
                {
                    var columns = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
                    for (int i = 0; i < reader.FieldCount; i++)
                        columns.Add(reader.GetName(i));
                    return columns;
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>The table of a many-to-many association: its name without the characters a table name cannot hold.</summary>
        private static string LinkTable(XPMemberInfo member)
        {
            var association = (AssociationAttribute)member.FindAttributeInfo(typeof(AssociationAttribute));
            string name = string.IsNullOrEmpty(association.Name) ? member.Owner.TableName + member.Name : association.Name;
            return new string(name.Where(char.IsLetterOrDigit).ToArray());
        }

        /// <summary>The link column of a collection's owner: the member at the other end, or the owner's table where there is none.</summary>
        private static string LinkOwnerColumn(XPMemberInfo member)
        {
            return member.GetAssociatedMember()?.Name ?? member.Owner.TableName;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        internal override void UpdateSchema(Session session, IEnumerable<XPClassInfo> classes)
        {
            if (!MayCreateSchema)
                return;
            Batch(() =>
            {
                foreach (XPClassInfo info in classes.Where(c => c.IsPersistent && c.KeyProperty != null))
                {
                    checkedSchema.Add(info);
                    UpdateSchema(Map(info));
                }
            });
        }

        /// <summary>The class's row in XPObjectType, added when the class is first stored.</summary>
        private int TypeId(XPClassInfo info)
        {
            int id;
            if (typeIds.TryGetValue(info.FullName, out id))
                return id;
            object found = Scalar("SELECT " + Quote("Oid") + " FROM " + Quote(TypeTable) + " WHERE " + Quote("TypeName") + " = @p0", info.FullName);
            if (found == null || found is DBNull)
            {
                Execute("INSERT INTO " + Quote(TypeTable) + " (" + Quote("TypeName") + ", " + Quote("AssemblyName") + ") VALUES (@p0, @p1)", info.FullName, info.AssemblyName);
                found = Scalar("SELECT " + Quote("Oid") + " FROM " + Quote(TypeTable) + " WHERE " + Quote("TypeName") + " = @p0", info.FullName);
            }
            id = Convert.ToInt32(found, CultureInfo.InvariantCulture);
            typeIds[info.FullName] = id;
            return id;
        }

        /// <summary>The class an XPObjectType row names, or null when no loaded class has that name.</summary>
        private XPClassInfo TypeOf(XPDictionary dictionary, object typeId)
        {
            if (typeId == null || typeId is DBNull)
                return null;
            int id = Convert.ToInt32(typeId, CultureInfo.InvariantCulture);
            string name = typeIds.FirstOrDefault(t => t.Value == id).Key;
            string assembly = null;
            if (name == null)
            {
                List<object[]> rows = Rows("SELECT " + Quote("TypeName") + ", " + Quote("AssemblyName") + " FROM " + Quote(TypeTable) + " WHERE " + Quote("Oid") + " = @p0", id);
                if (rows.Count == 0)
                    return null;
                name = Convert.ToString(rows[0][0]);
                assembly = rows[0][1] as string;
            }
            return dictionary.GetClassInfo(assembly, name) ?? dictionary.GetClassInfo(null, name);
        }

        #endregion

        #region Values

        private object ToStorage(XPMemberInfo member, object value)
        {
            ValueConverter converter = Converter(member);
            if (converter != null)
                return DbValue(converter.ConvertToStorageType(value));
            if (member.ReferenceType != null)
                return value == null ? DBNull.Value : DbValue(Map(member.ReferenceType).Key.GetValue(value));
            return DbValue(value);
        }

        private static object DbValue(object value)
        {
            if (value == null)
                return DBNull.Value;
            if (value is Guid guid)
                return guid.ToString("D");
            if (value is Enum)
                return Convert.ToInt64(value, CultureInfo.InvariantCulture);
            if (value is TimeSpan span)
                return span.TotalSeconds;
            if (value is char character)
                return character.ToString();
            return value;
        }

        private static object FromStorage(Type type, object value)
        {
            if (value == null || value is DBNull)
                return null;
            type = Nullable.GetUnderlyingType(type) ?? type;
            if (type.IsInstanceOfType(value))
                return value;
            if (type == typeof(Guid))
                return value is byte[] bytes ? new Guid(bytes) : Guid.Parse(Convert.ToString(value, CultureInfo.InvariantCulture));
            if (type.IsEnum)
                return Enum.ToObject(type, Convert.ToInt64(value, CultureInfo.InvariantCulture));
            if (type == typeof(TimeSpan))
                return TimeSpan.FromSeconds(Convert.ToDouble(value, CultureInfo.InvariantCulture));
            if (type == typeof(DateTime) && value is string text)
                return DateTime.Parse(text, CultureInfo.InvariantCulture);
            if (type == typeof(char))
                return Convert.ToString(value, CultureInfo.InvariantCulture)[0];
            return Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
        }

        /// <summary>Sets a member from its column; a missing value leaves a value type at its default.</summary>
        private void SetMember(Session session, XPMemberInfo member, object theObject, object value)
        {
            object memberValue;
            ValueConverter converter = Converter(member);
            if (converter != null)
                memberValue = converter.ConvertFromStorageType(FromStorage(converter.StorageType, value));
            else if (member.ReferenceType != null)
                memberValue = value == null || value is DBNull ? null : GetByKey(session, member.ReferenceType, value, true);
            else
                memberValue = FromStorage(member.MemberType, value);
            if (memberValue == null && member.MemberType.IsValueType && Nullable.GetUnderlyingType(member.MemberType) == null)
                memberValue = Activator.CreateInstance(member.MemberType);
            member.SetValue(theObject, memberValue);
        }

        /// <summary>The identity of a stored object in a session: its hierarchy's root table and its key.</summary>
        private static string Identity(ClassMap map, object key)
        {
            object value = FromStorage(map.Key.MemberType, key);
            return map.Root.Table.ToLowerInvariant() + "|" + Convert.ToString(DbValue(value), CultureInfo.InvariantCulture);
        }

        #endregion

        #region Reading

        internal override bool IsStored(Session session, object theObject)
        {
            return session.StoredKeys.ContainsKey(theObject);
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        internal override IEnumerable<object> Select(Session session, XPClassInfo classInfo, bool selectDeleted)
        {
            ClassMap map = Map(classInfo);
            EnsureSchema(map);
            return Load(session, map, null, null, null, selectDeleted);
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        internal override object GetByKey(Session session, XPClassInfo classInfo, object key)
        {
            return GetByKey(session, classInfo, key, false);
        }

        private object GetByKey(Session session, XPClassInfo classInfo, object key, bool includeDeleted)
        {
            if (key == null || key is DBNull)
                return null;
            ClassMap map = Map(classInfo);
            object loaded;
            if (session.StoredObjects.TryGetValue(Identity(map, key), out loaded))
                return classInfo.ClassType.IsInstanceOfType(loaded) && (includeDeleted || !(loaded is XPBaseObject b && b.IsDeleted)) ? loaded : null;
            EnsureSchema(map);
            return Load(session, map, map.Root.Table, map.KeyColumn, DbValue(FromStorage(map.Key.MemberType, key)), includeDeleted).FirstOrDefault();
        }

        /// <summary>
        /// The stored objects of the class (rows of its own table), optionally those whose column in one of its tables has
        /// the value; objects the session already holds are returned as they are.
        /// </summary>
        private List<object> Load(Session session, ClassMap map, string table, string column, object value, bool selectDeleted)
        {
            string sql = "SELECT r." + Quote(map.KeyColumn)
                + (map.HasObjectType ? ", r." + Quote(ObjectTypeColumn) : ", NULL")
                + (map.HasGCRecord ? ", r." + Quote(GCRecordField.StaticName) : ", NULL")
                + " FROM " + Quote(map.Root.Table) + " r";
            var joined = new List<string> { map.Root.Table };
            foreach (string other in new[] { map.Own.Table, table })
            {
                if (other != null && !joined.Contains(other, StringComparer.OrdinalIgnoreCase))
                {
                    sql += " INNER JOIN " + Quote(other) + " t" + joined.Count + " ON t" + joined.Count + "." + Quote(map.KeyColumn) + " = r." + Quote(map.KeyColumn);
                    joined.Add(other);
                }
            }
            var conditions = new List<string>();
            var values = new List<object>();
            if (map.HasGCRecord && !selectDeleted)
                conditions.Add("r." + Quote(GCRecordField.StaticName) + " IS NULL");
            if (column != null)
            {
                int index = joined.FindIndex(t => string.Equals(t, table, StringComparison.OrdinalIgnoreCase));
                conditions.Add((index == 0 ? "r" : "t" + index) + "." + Quote(column) + " = @p0");
                values.Add(value);
            }
            if (conditions.Count > 0)
                sql += " WHERE " + string.Join(" AND ", conditions);

            var result = new List<object>();
            foreach (object[] row in Rows(sql, values.ToArray()))
            {
                object found = Materialize(session, map, row[0], row[1], row[2]);
                if (found != null)
                    result.Add(found);
            }
            return result;
        }

        private object Materialize(Session session, ClassMap map, object key, object typeId, object deletionMark)
        {
            string identity = Identity(map, key);
            object theObject;
            if (session.StoredObjects.TryGetValue(identity, out theObject))
                return theObject;
            // A row of another class that shares the table (a class of the same name elsewhere) is not one of these.
            XPClassInfo concrete = TypeOf(map.Class.Dictionary, typeId) ?? map.Class;
            if (!map.Class.ClassType.IsAssignableFrom(concrete.ClassType) || concrete.ClassType.IsAbstract)
                return null;
            ClassMap concreteMap = Map(concrete);
            session.BeginLoading();
            try
            {
                theObject = concrete.CreateObject(session);
                session.Register(identity, theObject);
                var persistent = theObject as XPBaseObject;
                if (persistent != null && deletionMark != null && !(deletionMark is DBNull))
                {
                    persistent.IsDeleted = true;
                    persistent.GCRecord = Convert.ToInt32(deletionMark, CultureInfo.InvariantCulture);
                }
                Fill(session, concreteMap, theObject, key);
            }
            finally
            {
                session.EndLoading();
            }
            return theObject;
        }

        /// <summary>Sets the object's members from its rows, as XPO loads an object.</summary>
        private void Fill(Session session, ClassMap map, object theObject, object key)
        {
            var xpObject = theObject as IXPObject;
            xpObject?.OnLoading();
            map.Key.SetValue(theObject, FromStorage(map.Key.MemberType, key));
            foreach (TablePart part in map.Parts)
            {
                List<object[]> rows = Rows("SELECT * FROM " + Quote(part.Table) + " WHERE " + Quote(map.KeyColumn) + " = @p0", out string[] names, DbValue(FromStorage(map.Key.MemberType, key)));
                if (rows.Count == 0)
                    continue;
                foreach (KeyValuePair<string, XPMemberInfo> column in part.Columns)
                {
                    int index = Array.FindIndex(names, n => string.Equals(n, column.Key, StringComparison.OrdinalIgnoreCase));
                    if (index >= 0)
                        SetMember(session, column.Value, theObject, rows[0][index]);
                }
            }
            xpObject?.OnLoaded();
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        internal override void Reload(Session session, object theObject)
        {
            if (!IsStored(session, theObject))
                return;
            ClassMap map = Map(session.GetClassInfo(theObject));
            session.BeginLoading();
            try
            {
                Fill(session, map, theObject, map.Key.GetValue(theObject));
            }
            finally
            {
                session.EndLoading();
            }
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        internal override IEnumerable<object> LoadAssociation(Session session, object owner, XPMemberInfo member)
        {
            XPClassInfo element = member?.CollectionElementType;
            if (element == null || !IsStored(session, owner))
                return new object[0];
            ClassMap ownerMap = Map(session.GetClassInfo(owner));
            object ownerKey = DbValue(ownerMap.Key.GetValue(owner));
            ClassMap elementMap = Map(element);
            EnsureSchema(elementMap);
            XPMemberInfo other = member.GetAssociatedMember();
            if (other != null && !other.IsCollection)
            {
                string column = ColumnName(other);
                TablePart part = elementMap.Parts.FirstOrDefault(p => p.Columns.Any(c => c.Value.Name == other.Name));
                return part == null ? new object[0] : Load(session, elementMap, part.Table, column, ownerKey, false);
            }
            EnsureSchema(ownerMap);
            return Rows("SELECT " + Quote(member.Name) + " FROM " + Quote(LinkTable(member)) + " WHERE " + Quote(LinkOwnerColumn(member)) + " = @p0", ownerKey)
                .Select(row => GetByKey(session, element, row[0], false)).Where(o => o != null).ToList();
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        internal override IEnumerable<object> CollectReferencing(Session session, object theObject)
        {
            var result = new List<object>();
            object key = DbValue(session.GetKeyValue(theObject));
            foreach (XPClassInfo info in session.Dictionary.CollectPersistentClasses().Where(c => c.KeyProperty != null))
            {
                ClassMap map = Map(info);
                foreach (TablePart part in map.Parts)
                {
                    foreach (KeyValuePair<string, XPMemberInfo> column in part.Columns)
                    {
                        XPClassInfo reference = column.Value.ReferenceType;
                        if (reference != null && reference.ClassType.IsInstanceOfType(theObject) && ExistingColumns(part.Table) != null)
                            result.AddRange(Load(session, map, part.Table, column.Key, key, false).Where(o => o.GetType() == info.ClassType && !result.Contains(o)));
                    }
                }
            }
            return result;
        }

        #endregion

        #region Writing

        [MethodImpl(MethodImplOptions.Synchronized)]
        internal override void Save(Session session, object theObject)
        {
            ClassMap map = Map(session.GetClassInfo(theObject));
            EnsureSchema(map);
            bool stored = IsStored(session, theObject);
            if (!stored && map.AutoKey && Equals(map.Key.GetValue(theObject), 0))
            {
                object last = Scalar("SELECT MAX(" + Quote(map.KeyColumn) + ") FROM " + Quote(map.Root.Table));
                map.Key.SetValue(theObject, last == null || last is DBNull ? 1 : Convert.ToInt32(last, CultureInfo.InvariantCulture) + 1);
            }
            object key = DbValue(map.Key.GetValue(theObject));
            for (int i = 0; i < map.Parts.Count; i++)
            {
                TablePart part = map.Parts[i];
                var names = part.Columns.Select(c => c.Key).ToList();
                var values = part.Columns.Select(c => ToStorage(c.Value, c.Value.GetValue(theObject))).ToList();
                if (!stored)
                {
                    names.Insert(0, map.KeyColumn);
                    values.Insert(0, key);
                    if (i == 0 && map.HasObjectType)
                    {
                        names.Add(ObjectTypeColumn);
                        values.Add(TypeId(map.Class));
                    }
                    Execute("INSERT INTO " + Quote(part.Table) + " (" + string.Join(", ", names.Select(Quote)) + ") VALUES ("
                        + string.Join(", ", names.Select((n, index) => "@p" + index)) + ")", values.ToArray());
                }
                else if (names.Count > 0)
                {
                    values.Add(key);
                    Execute("UPDATE " + Quote(part.Table) + " SET " + string.Join(", ", names.Select((n, index) => Quote(n) + " = @p" + index))
                        + " WHERE " + Quote(map.KeyColumn) + " = @p" + names.Count, values.ToArray());
                }
            }
            if (!stored)
                session.Register(Identity(map, key), theObject);
            var persistent = theObject as XPBaseObject;
            foreach (XPMemberInfo link in map.Links)
            {
                XPBaseCollection collection = persistent?.LoadedCollection(link.Name);
                if (collection == null)
                    continue;
                string table = LinkTable(link);
                string ownerColumn = LinkOwnerColumn(link);
                Execute("DELETE FROM " + Quote(table) + " WHERE " + Quote(ownerColumn) + " = @p0", key);
                foreach (object item in collection)
                    Execute("INSERT INTO " + Quote(table) + " (" + Quote(ownerColumn) + ", " + Quote(link.Name) + ") VALUES (@p0, @p1)", key, DbValue(session.GetKeyValue(item)));
            }
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        internal override void Delete(Session session, object theObject)
        {
            if (!IsStored(session, theObject))
                return;
            ClassMap map = Map(session.GetClassInfo(theObject));
            object key = DbValue(map.Key.GetValue(theObject));
            if (map.Deferred)
            {
                int mark = deletionMarks.Next(1, int.MaxValue);
                Execute("UPDATE " + Quote(map.Root.Table) + " SET " + Quote(GCRecordField.StaticName) + " = @p0 WHERE " + Quote(map.KeyColumn) + " = @p1", mark, key);
                if (theObject is XPBaseObject persistent)
                    persistent.GCRecord = mark;
                return;
            }
            foreach (XPMemberInfo link in map.Links)
                Execute("DELETE FROM " + Quote(LinkTable(link)) + " WHERE " + Quote(LinkOwnerColumn(link)) + " = @p0", key);
            foreach (TablePart part in Enumerable.Reverse(map.Parts))
                Execute("DELETE FROM " + Quote(part.Table) + " WHERE " + Quote(map.KeyColumn) + " = @p0", key);
            session.Unregister(theObject);
        }

        /// <summary>
        /// Removes for good the objects that deferred deletion marked, in every class of the loaded assemblies: their rows in
        /// each table of their hierarchy and their links, and the references to them in other tables.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        internal override void Purge(Session session)
        {
            List<ClassMap> classes = session.Dictionary.CollectPersistentClasses().Where(c => c.KeyProperty != null).Select(Map).ToList();
            Batch(() =>
            {
                foreach (IGrouping<string, ClassMap> hierarchy in classes.Where(m => m.HasGCRecord).GroupBy(m => m.Root.Table, StringComparer.OrdinalIgnoreCase))
                {
                    ClassMap root = hierarchy.First();
                    if (ExistingColumns(root.Root.Table) == null)
                        continue;
                    List<object> keys = Rows("SELECT " + Quote(root.KeyColumn) + " FROM " + Quote(root.Root.Table) + " WHERE " + Quote(GCRecordField.StaticName) + " IS NOT NULL").Select(r => DbValue(r[0])).ToList();
                    if (keys.Count == 0)
                        continue;
                    var tables = hierarchy.SelectMany(m => m.Parts.Select(p => p.Table)).Distinct(StringComparer.OrdinalIgnoreCase).Reverse().Where(t => ExistingColumns(t) != null).ToList();
                    var references = new List<KeyValuePair<string, string>>();
                    foreach (ClassMap map in classes)
                    {
                        foreach (TablePart part in map.Parts)
                        {
                            foreach (KeyValuePair<string, XPMemberInfo> column in part.Columns)
                            {
                                XPClassInfo reference = Converter(column.Value) == null ? column.Value.ReferenceType : null;
                                HashSet<string> existing;
                                if (reference != null && string.Equals(Map(reference).Root.Table, root.Root.Table, StringComparison.OrdinalIgnoreCase)
                                    && (existing = ExistingColumns(part.Table)) != null && existing.Contains(column.Key))
                                    references.Add(new KeyValuePair<string, string>(part.Table, column.Key));
                            }
                        }
                        foreach (XPMemberInfo link in map.Links)
                        {
                            if (ExistingColumns(LinkTable(link)) == null)
                                continue;
                            if (string.Equals(map.Root.Table, root.Root.Table, StringComparison.OrdinalIgnoreCase))
                                references.Add(new KeyValuePair<string, string>(LinkTable(link) + "\n", LinkOwnerColumn(link)));
                            if (string.Equals(Map(link.CollectionElementType).Root.Table, root.Root.Table, StringComparison.OrdinalIgnoreCase))
                                references.Add(new KeyValuePair<string, string>(LinkTable(link) + "\n", link.Name));
                        }
                    }
                    foreach (object key in keys)
                    {
                        foreach (string table in tables)
                            Execute("DELETE FROM " + Quote(table) + " WHERE " + Quote(root.KeyColumn) + " = @p0", key);
                        foreach (KeyValuePair<string, string> reference in references.Distinct())
                        {
                            if (reference.Key.EndsWith("\n"))
                                Execute("DELETE FROM " + Quote(reference.Key.TrimEnd('\n')) + " WHERE " + Quote(reference.Value) + " = @p0", key);
                            else
                                Execute("UPDATE " + Quote(reference.Key) + " SET " + Quote(reference.Value) + " = NULL WHERE " + Quote(reference.Value) + " = @p0", key);
                        }
                        object purged;
                        if (session.StoredObjects.TryGetValue(Identity(root, key), out purged))
                            session.Unregister(purged);
                    }
                }
            });
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        internal override void Batch(Action changes)
        {
            if (transaction != null)
            {
                changes();
                return;
            }
            Open();
            transaction = connection.BeginTransaction();
            try
            {
                changes();
                transaction.Commit();
            }
            catch
            {
                transaction.Rollback();
                throw;
            }
            finally
            {
                transaction.Dispose();
                transaction = null;
            }
        }

        #endregion

        #region Commands

        private static string Quote(string name)
        {
            return "\"" + name.Replace("\"", "\"\"") + "\"";
        }

        private void Open()
        {
            if (connection.State != ConnectionState.Open)
                connection.Open();
        }

        private IDbCommand Command(string sql, params object[] values)
        {
            Open();
            IDbCommand command = connection.CreateCommand();
            command.CommandText = sql;
            command.Transaction = transaction;
            for (int i = 0; i < values.Length; i++)
            {
                IDbDataParameter parameter = command.CreateParameter();
                parameter.ParameterName = "@p" + i;
                parameter.Value = values[i] ?? DBNull.Value;
                command.Parameters.Add(parameter);
            }
            return command;
        }

        private void Execute(string sql, params object[] values)
        {
            using (IDbCommand command = Command(sql, values))
                command.ExecuteNonQuery();
        }

        private object Scalar(string sql, params object[] values)
        {
            using (IDbCommand command = Command(sql, values))
                return command.ExecuteScalar();
        }

        private List<object[]> Rows(string sql, params object[] values)
        {
            return Rows(sql, out string[] names, values);
        }

        private List<object[]> Rows(string sql, out string[] names, params object[] values)
        {
            var rows = new List<object[]>();
            using (IDbCommand command = Command(sql, values))
            using (IDataReader reader = command.ExecuteReader())
            {
                names = Enumerable.Range(0, reader.FieldCount).Select(reader.GetName).ToArray();
                while (reader.Read())
                {
                    var row = new object[reader.FieldCount];
                    reader.GetValues(row);
                    rows.Add(row);
                }
            }
            return rows;
        }

        #endregion
    }
}
