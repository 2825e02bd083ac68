using System.Data;
using System.Data.SqlClient;

namespace WELVANIX.Data
{
	/// <summary>
	/// Runs one command on a caller's connection. A closed connection is opened for the command
	/// and closed again afterwards; an open one is left open. Parameters may be null.
	/// </summary>
	public static class SqlHelper
	{
		/// <summary>
		/// Seconds each command may run; long-running procedures on large stores need minutes.
		/// </summary>
		public static int CommandTimeout { get; set; } = 300;

		public static string ParseDatabaseFromConnectString(string connectString)
		{
			return new SqlConnectionStringBuilder(connectString).InitialCatalog;
		}

		/// <summary>
		/// Marks the session for the audit triggers, in the 128-byte context_info layout that AppDb
		/// writes: audit mode (1), user (15), context (25), correlation id (22), row description (65).
		/// </summary>
		public static void SetContextInfo(SqlConnection cn, string appContext, string rowDescr)
		{
			SetContextInfo(cn, 2, appContext, rowDescr, null);
		}

		public static void SetContextInfo(SqlConnection cn, byte auditMode, string appContext, string rowDescr = null, SqlTransaction transaction = null)
		{
			var identity = System.Threading.Thread.CurrentPrincipal?.Identity;
			string appUser = identity != null ? identity.Name : "";
			using (var cmd = new SqlCommand("declare @ci binary(128) = cast(@auditMode as binary(1)) + cast(@appUser as binary(15)) + cast(@appContext as binary(25)) + cast(@corrId as binary(22)) + cast(@rowDescr as binary(65))\r\nset context_info @ci", cn, transaction))
			{
				cmd.Parameters.Add("@auditMode", SqlDbType.TinyInt).Value = auditMode;
				cmd.Parameters.Add("@appUser", SqlDbType.VarChar).Value = (appUser ?? "").PadRight(15, ' ');
				cmd.Parameters.Add("@appContext", SqlDbType.VarChar).Value = (appContext ?? "").PadRight(25, ' ');
				cmd.Parameters.Add("@corrId", SqlDbType.VarChar).Value = "".PadRight(22, ' ');
				cmd.Parameters.Add("@rowDescr", SqlDbType.VarChar).Value = (rowDescr ?? "").PadRight(65, ' ');
				bool opened = cn.State == ConnectionState.Closed;
				if (opened) cn.Open();
				try
				{
					cmd.ExecuteNonQuery();
				}
				finally
				{
					if (opened) cn.Close();
				}
			}
		}

		private static SqlCommand CreateCommand(SqlConnection cn, CommandType commandType, string commandText, SqlParameter[] parameters)
		{
			var cmd = new SqlCommand(commandText, cn) { CommandType = commandType, CommandTimeout = CommandTimeout };
			if (parameters != null)
				foreach (var p in parameters)
					if (p != null)
						cmd.Parameters.Add(p);
			return cmd;
		}

		public static DataSet ExecuteDataset(SqlConnection cn, CommandType commandType, string commandText, params SqlParameter[] parameters)
		{
			using (var cmd = CreateCommand(cn, commandType, commandText, parameters))
			using (var da = new SqlDataAdapter(cmd))
			{
				var ds = new DataSet();
				da.Fill(ds);
				// The parameters are released so that the caller can pass them to another command.
				cmd.Parameters.Clear();
				return ds;
			}
		}

		public static DataTable ExecuteDataTable(SqlConnection cn, CommandType commandType, string commandText, params SqlParameter[] parameters)
		{
			using (var cmd = CreateCommand(cn, commandType, commandText, parameters))
			using (var da = new SqlDataAdapter(cmd))
			{
				var dt = new DataTable();
				da.Fill(dt);
				cmd.Parameters.Clear();
				return dt;
			}
		}

		public static int ExecuteNonQuery(SqlConnection cn, CommandType commandType, string commandText, params SqlParameter[] parameters)
		{
			return Run(cn, commandType, commandText, parameters, cmd => cmd.ExecuteNonQuery());
		}

		public static object ExecuteScalar(SqlConnection cn, CommandType commandType, string commandText, params SqlParameter[] parameters)
		{
			return Run(cn, commandType, commandText, parameters, cmd => cmd.ExecuteScalar());
		}

		/// <summary>
		/// The reader closes the connection when it is closed, if this call opened it.
		/// </summary>
		public static SqlDataReader ExecuteReader(SqlConnection cn, CommandType commandType, string commandText, params SqlParameter[] parameters)
		{
			bool opened = cn.State == ConnectionState.Closed;
			if (opened) cn.Open();
			var cmd = CreateCommand(cn, commandType, commandText, parameters);
			var reader = cmd.ExecuteReader(opened ? CommandBehavior.CloseConnection : CommandBehavior.Default);
			cmd.Parameters.Clear();
			return reader;
		}

		private static T Run<T>(SqlConnection cn, CommandType commandType, string commandText, SqlParameter[] parameters, System.Func<SqlCommand, T> run)
		{
			bool opened = cn.State == ConnectionState.Closed;
			if (opened) cn.Open();
			try
			{
				using (var cmd = CreateCommand(cn, commandType, commandText, parameters))
				{
					T result = run(cmd);
					cmd.Parameters.Clear();
					return result;
				}
			}
			finally
			{
				if (opened) cn.Close();
			}
		}
	}
}
