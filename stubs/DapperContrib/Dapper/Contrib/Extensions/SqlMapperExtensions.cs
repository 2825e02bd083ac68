// Stand-in for Dapper.Contrib, which no registry serves: Get, Insert and Update of one [Table] object,
// written as T-SQL from its attributes and run through Dapper.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;

namespace Dapper.Contrib.Extensions
{
    public static class SqlMapperExtensions
    {
        public static T Get<T>(this IDbConnection connection, dynamic id, IDbTransaction transaction = null, int? commandTimeout = null) where T : class
        {
            var type = typeof(T);
            var sql = "select * from " + TableName(type) + " where " + KeyProperties(type).Single().Name + " = @id";
            return connection.QueryFirstOrDefault<T>(sql, new { id = (object)id }, transaction, commandTimeout);
        }

        /// <summary>Updates every column of the row with the object's keys; true when a row changed.</summary>
        public static bool Update<T>(this IDbConnection connection, T entityToUpdate, IDbTransaction transaction = null, int? commandTimeout = null) where T : class
        {
            var type = typeof(T);
            var keys = KeyProperties(type);
            var sets = WritableProperties(type).Where(p => !keys.Contains(p)).Select(p => p.Name + " = @" + p.Name);
            var sql = "update " + TableName(type) + " set " + string.Join(", ", sets) + " where "
                + string.Join(" and ", keys.Select(k => k.Name + " = @" + k.Name));
            return connection.Execute(sql, entityToUpdate, transaction, commandTimeout) > 0;
        }

        /// <summary>
        /// Inserts the object's columns, its [Key] properties left out (the database gives an identity
        /// key), and returns the new identity value (0 when the table has none).
        /// </summary>
        public static long Insert<T>(this IDbConnection connection, T entityToInsert, IDbTransaction transaction = null, int? commandTimeout = null) where T : class
        {
            var type = typeof(T);
            var keys = KeyProperties(type).Where(p => !IsExplicitKey(p)).ToList();
            var columns = WritableProperties(type).Where(p => !keys.Contains(p)).Select(p => p.Name).ToList();
            var sql = "insert into " + TableName(type) + " (" + string.Join(", ", columns) + ") values ("
                + string.Join(", ", columns.Select(c => "@" + c)) + "); select cast(scope_identity() as bigint)";
            return connection.ExecuteScalar<long?>(sql, entityToInsert, transaction, commandTimeout) ?? 0;
        }

        static string TableName(Type type)

        {
            var table = type.GetCustomAttributes(typeof(TableAttribute), true).Cast<TableAttribute>().FirstOrDefault();
            return table != null ? table.Name : type.Name + "s";
        }

        static List<PropertyInfo> KeyProperties(Type type)
        {
            var props = type.GetProperties(BindingFlags.Public | BindingFlags.Instance);
            var keys = props.Where(p => p.GetCustomAttributes(typeof(KeyAttribute), true).Any() || IsExplicitKey(p)).ToList();
            if (keys.Count == 0)
                keys = props.Where(p => string.Equals(p.Name, "id", StringComparison.OrdinalIgnoreCase)).ToList();
            if (keys.Count == 0)
                throw new DataException(type.Name + " has no [Key] property");
            return keys;
        }

        static bool IsExplicitKey(PropertyInfo p)
        {
            return p.GetCustomAttributes(typeof(ExplicitKeyAttribute), true).Any();
        }

        static IEnumerable<PropertyInfo> WritableProperties(Type type)
        {
            return type.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.CanRead && p.CanWrite && IsSimple(Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType));
        }

        static bool IsSimple(Type t)
        {
            return t.IsPrimitive || t.IsEnum || t == typeof(string) || t == typeof(decimal) || t == typeof(DateTime)
                || t == typeof(DateTimeOffset) || t == typeof(Guid) || t == typeof(TimeSpan) || t == typeof(byte[]);
        }
    }
}
