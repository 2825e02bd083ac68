/*
 * Runs one stored procedure, named by the "-p" argument, against either AppConnectString or, with
 * "-c dw", DwConnectString. Main parses arguments, takes a mutex named after the procedure and
 * passes the chosen connection string to DoWork. DoWork opens the connection, sets context info,
 * routes server messages to the log and executes the procedure with no timeout. Any exception is
 * logged as fatal and gives exit code -1.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Serilog;
using WELVANIX;
using WELVANIX.Data;
using Serilog.Events;

namespace CydeRex {

    class SprocProgram {
                    
		private static string _sprocName = string.Empty;
        private static string _connName = string.Empty;

        static int Main(string[] args) {
            using (ConsoleApp app = new ConsoleApp(args, noLoadSettings: false)) {
                try {

                        // A missing "p" parameter prints usage and exits with 0, not an error
                        // code.
                        if (app.CommandLineParser.Params.Count == 0 ||
                        !app.CommandLineParser.Params.ContainsKey("p")){
                            Console.WriteLine("USAGE: SprocRun -p proc [-c dw]");
                            return 0;
                        }

                        _sprocName = app.CommandLineParser.Params["p"];

                        // If the mutex named after the procedure is not acquired, the run ends
                        // with -1 before any database work.
                        if (!app.AcquireMutex(_sprocName)) return -1;

                        string cs = App.Instance.Connection.AppConnectString;
                        if (app.CommandLineParser.Params.ContainsKey("c"))
                        {
							_connName = app.CommandLineParser.Params["c"];
							// ToLower makes "DW" or "Dw" match too; any other "-c" value keeps
							// AppConnectString.
							if (_connName.ToLower() == "dw") cs = App.Instance.Connection.DwConnectString;
                        }
                        DoWork(cs);

				    return 0;

                }
                catch (Exception ex)
                {
                    ExceptionHandler.Handle(ex, null, LogEventLevel.Fatal);
                    return -1;
                }
            }

        }

        private static void DoWork(string connectString) {

            using (SqlConnection cn = new SqlConnection(connectString)) {
                cn.Open();

                SqlHelper.SetContextInfo(cn, _sprocName, "via SprocRun");

                cn.InfoMessage += new SqlInfoMessageEventHandler(cn_InfoMessage);

                using (SqlCommand cmd = new SqlCommand(_sprocName, cn))
				{
                    // Zero means no command timeout, so a long-running procedure is never cut off
                    // by the client.
                    cmd.CommandTimeout = 0;
                    cmd.CommandType = CommandType.StoredProcedure;

                    Log.Debug("executing {0}", _sprocName);
                    // The result is the rows-affected count, or -1 when the procedure reports
                    // none.
                    var result = cmd.ExecuteNonQuery();

                    Log.Debug("result: {0:g0}", result);

                }
            }
        }

        private static void cn_InfoMessage(object sender, SqlInfoMessageEventArgs e)
        {

            if (e.Errors.Count > 0)
            {
                foreach (SqlError se in e.Errors)
                {
                    // Class 0 entries log only the message text, argument index 4; all entries are
                    // logged at Error level.
                    if (se.Class == 0) // not an error, just a info message
                        Log.Error("{4}", se.Class, se.Number, se.State, se.Source, se.Message);
                    else
                        Log.Error("{4} (Class:{0} Number:{1}, State:{2}, Source:{3})",
                            se.Class, se.Number, se.State, se.Source, se.Message);
                }
            }

        }
    }
}
