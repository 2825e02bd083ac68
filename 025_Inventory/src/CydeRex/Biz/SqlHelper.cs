/*
 * Runs SQL commands over one static connection that every call shares, repeating each command
 * until it completes. Each of the four execute methods first checks the logged-on user through
 * WebRefHelper and ends the process if that check fails. It then loops: VerifyConnection prepares
 * and opens the shared connection, the command is bound to it and run, and the loop ends once
 * failed is set true. A SqlException is logged once per error and shown with a Retry prompt, and
 * it either ends the process or flags the connection for reset so the next pass rebuilds it.
 * ConnectString must be set before the first query.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using CydeRex.Lib;
using System.Data;

namespace CydeRex.Biz
{
    /// <summary>
    /// Handles queries and sql connectivity
    /// </summary>
    public class SqlHelper
    {
        /// <summary>
        /// The one connection used by every execute method. VerifyConnection creates it lazily and
        /// replaces it only after a reset has been flagged.
        /// </summary>
        private static SqlConnection _cn = null;
        private static string _connectString = null;
        /// <summary>
        /// Set after any SqlException in an execute method, or through ResetSqlConnection. The next
        /// VerifyConnection disposes the connection and clears this flag when it builds a new one.
        /// </summary>
        private static bool _resetSqlConnection = false;

        /// <summary>
        /// Returns whatever ExecuteScalar gives. Unlike the other three methods, it leaves the
        /// command's own CommandTimeout unchanged.
        /// </summary>
        public static object ExecQueryAsScalar(SqlCommand query)
        {
            if (!WebRefHelper.VerifyCurrentLogonUser())
                NativeMethods.TerminateProcess(66, 0, "login failed (ExeQueryAsScalar)");

            bool failed = false;
            object result = null;
            // The loop ends when failed is set true, which happens only after the command ran
            // without throwing. Each SqlException the user agrees to retry reruns the same command
            // object.
            while (!failed)
            {
                try
                {
                    VerifyConnection();
                    query.Connection = _cn;
                    result = query.ExecuteScalar();
                    failed = true;
                }
                catch (SqlException se)
                {
                    foreach (SqlError sqlError in se.Errors)
                    {
                        LogUtils.Error(string.Format("Sql Error: Message:{0}, Class:{1}, Number:{2} State:{3}",
                            sqlError.Message, sqlError.Class, sqlError.Number, sqlError.State
                            ));
                    }
                    // For example, Class 16 and Number 1234 give the exception message, a blank
                    // line, "Class:16", "Number:1234", a blank line and "Retry?".
                    string msg = string.Format("{0}\r\n\r\nClass:{1}\r\nNumber:{2}\r\n\r\nRetry?", se.Message, se.Class, se.Number);
                    DialogResult dr = MessageBox.Show(msg, "SQL Error",
                        MessageBoxButtons.OKCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    // Any answer other than OK ends the process through
                    // NativeMethods.TerminateProcess.
                    if (dr != DialogResult.OK)
                        NativeMethods.TerminateProcess(66, 0, "user chose not to retry after SqlException");

                    // Makes the next VerifyConnection dispose and recreate the connection, so the
                    // retry runs on a freshly opened one.
                    _resetSqlConnection = true;//explicitly set to reset connection before retry
                }
            }
            return result;
        }

        /// <summary>
        /// Returns an open reader bound to the shared connection, with a 60-second command timeout.
        /// SqlClient by default allows one open reader per connection, so the caller must close the
        /// reader before running another query through this class.
        /// </summary>
        public static SqlDataReader ExecQueryAsReader(SqlCommand query)
        {
            if (!WebRefHelper.VerifyCurrentLogonUser())
                NativeMethods.TerminateProcess(66, 0, "login failed (ExecQueryAsReader)");

            bool failed = false;
            SqlDataReader result = null;
            while (!failed)
            {
                try
                {
                    VerifyConnection();
                    query.Connection = _cn;
                    query.CommandTimeout = 60;
                    result = query.ExecuteReader();
                    failed = true;
                }
                catch (SqlException se)
                {
                    foreach (SqlError sqlError in se.Errors)
                    {
                        LogUtils.Error(string.Format("Sql Error: Message:{0}, Class:{1}, Number:{2} State:{3}",
                            sqlError.Message, sqlError.Class, sqlError.Number, sqlError.State
                            ));
                    }
                    string msg = string.Format("{0}\r\n\r\nClass:{1}\r\nNumber:{2}\r\n\r\nRetry?", se.Message, se.Class, se.Number);
                    DialogResult dr = MessageBox.Show(msg, "SQL Error",
                        MessageBoxButtons.OKCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    if (dr != DialogResult.OK)
                        NativeMethods.TerminateProcess(66, 0, "user chose not to retry after SqlException");

                    _resetSqlConnection = true;//explicitly set to reset connection before retry
                }
            }
            return result;
        }

		/// <summary>
		/// Fills a new DataTable through a SqlDataAdapter that is disposed after each attempt. A
		/// SqlException inside Fill is retried with a fresh table.
		/// </summary>
		public static DataTable ExecQueryAsDataTable(SqlCommand query)
		{
            if (!WebRefHelper.VerifyCurrentLogonUser())
                NativeMethods.TerminateProcess(66, 0, "login failed (ExecQueryAsDataTable)");

            DataTable result = null;				
			bool failed=false;
			while(!failed)
			{
				try
				{
					VerifyConnection();
					query.Connection = _cn;
					query.CommandTimeout=60;
					using (SqlDataAdapter adapter = new SqlDataAdapter(query))
					{
						result = new DataTable();
						adapter.Fill(result);
					}
					failed=true;
				}
				catch(SqlException se)
				{
                    foreach (SqlError sqlError in se.Errors)
                    {
                        LogUtils.Error(string.Format("Sql Error: Message:{0}, Class:{1}, Number:{2} State:{3}",
                            sqlError.Message, sqlError.Class, sqlError.Number, sqlError.State
                            ));
                    }
                    string msg = string.Format("{0}\r\n\r\nClass:{1}\r\nNumber:{2}\r\n\r\nRetry?", se.Message, se.Class, se.Number);
                    DialogResult dr = MessageBox.Show(msg, "SQL Error",
                        MessageBoxButtons.OKCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    if (dr != DialogResult.OK)
                        NativeMethods.TerminateProcess(66, 0, "user chose not to retry after SqlException");

					_resetSqlConnection=true;//explicitly set to reset connection before retry
				}						
			}
			return result;
		}
		
		/// <summary>
		/// Runs the command only for its effect, with a 60-second timeout. The row count that
		/// ExecuteNonQuery returns is discarded.
		/// </summary>
		public static void ExecQueryAsNonQuery(SqlCommand query)
		{
			if (!WebRefHelper.VerifyCurrentLogonUser())
				NativeMethods.TerminateProcess(66, 0, "login failed (ExecQueryAsNonQuery)");

			bool failed = false;
			while (!failed)
			{
				try
				{
					VerifyConnection();
					query.Connection = _cn;
					query.CommandTimeout=60;
					query.ExecuteNonQuery();
					failed = true;
				}
				catch (SqlException se)
				{
                    foreach (SqlError sqlError in se.Errors)
                    {
                        LogUtils.Error(string.Format("Sql Error: Message:{0}, Class:{1}, Number:{2} State:{3}",
                            sqlError.Message, sqlError.Class, sqlError.Number, sqlError.State
                            ));
                    }

                    string msg = string.Format("{0}\r\n\r\nClass:{1}\r\nNumber:{2}\r\n\r\nRetry?", se.Message, se.Class, se.Number);
                    // Only this method also writes the combined message to the error log, in
                    // addition to the per-error entries.
                    LogUtils.Error(msg);
                    DialogResult dr = MessageBox.Show(msg, "SQL Error",
                        MessageBoxButtons.OKCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    if (dr != DialogResult.OK)
						NativeMethods.TerminateProcess(66, 0, "user chose not to retry after SqlException");

					_resetSqlConnection = true;//explicitly set to reset connection before retry
				}
			}
		}

        /// <summary>
        /// Order matters: discard a connection flagged for reset, call WELVAVOUtils.WaitForNetwork,
        /// create from ConnectString if needed, then open. ConnectString must be set before the
        /// first call, because it is read only when a connection is created.
        /// </summary>
        public static void VerifyConnection()
        {
            // A flagged connection is dropped whatever its state, so _cn is null below and a new
            // connection is built.
            if (_resetSqlConnection)
            {
				LogUtils.Debug("_resetSqlConnection=true, disposing connection");
				if (_cn != null) _cn.Dispose();
				_cn = null;
            }

            WELVAVOUtils.WaitForNetwork();
        
			if (_cn == null)
            {
                LogUtils.Debug("creating new connection");
				_cn = new SqlConnection(_connectString);
				// The flag is cleared only when a connection is created, so each reset leads to
				// exactly one rebuild.
				_resetSqlConnection = false;
            }
            // A newly created connection is not yet open, so this block also runs right after
            // creation. An existing connection that is already open skips the whole loop.
            if (_cn.State != ConnectionState.Open)
            {                
                bool keepTrying = true;
                while (keepTrying)
                {                                        
                    try
                    {
                        _cn.Open();
                        LogUtils.Warn(string.Format("Connection State: {0}", _cn.State));
                        keepTrying = false;
                    }
                    catch (SqlException se)
                    {
                        // A SqlException and any other exception are handled the same way: log it,
                        // ask whether to retry, and try Open again on OK.
                        LogUtils.ErrorException(string.Format("Sql error connecting to server {0}", se.Server), se);
                        DialogResult dr = MessageBox.Show(
                            "Could not open a connection to SQL Server.\r\n\r\nError: " + se.Message + "\r\nServer:" + se.Server + "\r\n\r\nRetry?",
                            "SQL Error", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        if (dr != DialogResult.OK)
                        {
                            LogUtils.Info("user answered 'No' to retry");
                            // Declining ends the loop, and the method returns with the connection
                            // still not open.
                            keepTrying = false;
                        }
                    }
                    catch (Exception ex)
                    {
                        LogUtils.ErrorException("General error connecting to server", ex);
                        DialogResult dr = MessageBox.Show(
                            "General error connecting to server:\r\n\r\n" + ex.Message + "\r\n\r\nRetry?",
                            "Connection Error", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        if (dr != DialogResult.OK)
                        {
                            LogUtils.Info("user answered 'No' to retry");
                            keepTrying = false;
                        }
                    }
                }
            }
        }
		
		/// <summary>
		/// Read only when VerifyConnection creates a connection, so a new value takes effect only
		/// after the next reset.
		/// </summary>
		public static string ConnectString 
		{
			get
			{
				return _connectString;
			}
			set
			{
				_connectString = value;
			}
		}
		
		/// <summary>
		/// Setting this true from outside makes the next query discard and rebuild the shared
		/// connection.
		/// </summary>
		public static bool ResetSqlConnection
		{
			get
			{
				return _resetSqlConnection;
			}
			set
			{
				_resetSqlConnection = value;
			}
		}
    }
}
