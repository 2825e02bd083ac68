/*
 * Static lookups over a record's schema table, record.w(), which holds one row per column. Callers
 * pass 1-based column numbers and each method decrements them to a 0-based row index, so column 1
 * reads row 0 and Value reads record.A(0).
 */
using System;
using System.Data.Common;
using System.Data;

using MelmeTro.Formatters;

namespace rqo40A {
	internal sealed class ColumnSchema {
		public static bool IsExpression(T record, int column) {
			column--;
			DataRow row = record.w().Rows[column];
			return (bool)row["IsExpression"];
		}

		public static object Value(T record, int column) {
			column--;
			return record.A(column);
		}

		public static string ColumnName(T record, int column) {
			column--;
			DataRow row = record.w().Rows[column];
			return (string)row["ColumnName"];
		}

		public static int ColumnCount(T record) {
			return record.w().Rows.Count;
		}

		/**
		 * 检查当前列是否是主键.
		 * @param int column 列的位置(从1开始)
		 */
		public static bool IsKey(Tx table, T record, int column) {
			// The table argument is not used; whether a column is a key comes from its IsKey cell
			// alone.
			column--;
			DataRow row = record.w().Rows[column];

			return (bool)row["IsKey"];
		}

		public static DbType DbTypeOf(T record, int column) {
			column--;
			DataRow row = record.w().Rows[column];
			return f.x((Type)row["DataType"]);
		}
	}
}
