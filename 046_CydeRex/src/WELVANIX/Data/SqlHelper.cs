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
