/*
 * Reports an exception three ways: it prints it to the console, writes it to the Serilog log at
 * the given level, and saves an ExceptionReport to the error reports folder and to the database
 * through DataController's default connection. Type-load failures are unwrapped into one report
 * per loader exception. For SQL exceptions, each server error is logged and added to the report
 * context.
 */
using WELVANIX.Common;
using WELVANIX.Data;
using Serilog;
using Serilog.Events;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Reflection;

namespace CydeRex
{
	public static class ExceptionHandler
	{
		public static void Handle(Exception ex, Dictionary<string, string> context = null, LogEventLevel level = LogEventLevel.Error)
		{
            Console.WriteLine(ex.ToString());
			if (ex is ReflectionTypeLoadException) // gah, so painful
			{
				ReflectionTypeLoadException typeLdrEx = ex as ReflectionTypeLoadException;
				// The outer exception gets no report of its own; only its loader exceptions are
				// logged and saved.
				foreach (Exception exSub in typeLdrEx.LoaderExceptions)
				{
					Log.Write(level, exSub.Message);
					var error = new ExceptionReport(exSub);
					if (context != null)
						error.ContextInfo = context;
					error.SaveToDisk(Settings.ErrorHandling.ErrorReportsPath);
					error.SaveToDb(DataController.DefaultConnection.ConnectString);
				}
			}
			else if (ex is SqlException)
			{
				var exSql = ex as SqlException;
				var error = new ExceptionReport(exSql);
				if (context != null)
					error.ContextInfo = context;
				int i = 0;
				foreach (SqlError err in exSql.Errors)
				{
					var s = $"{err.Message} (Class={err.Class} Number={err.Number} State={err.State} Line:{err.LineNumber})";
					Log.Write(level, "SQL ERROR: {0}", s);
					// Pre-increment numbers the keys from 1, so two errors add SqlErr1 and
					// SqlErr2.
					error.ContextInfo.Add($"SqlErr{++i}", s);
				}
				// Disk is written before the database, so a failing database save still leaves the
				// report on disk.
				error.SaveToDisk(Settings.ErrorHandling.ErrorReportsPath);
				error.SaveToDb(DataController.DefaultConnection.ConnectString);
			}
			else
			{
				Log.Write(level, "{extype}: {exmsg}", ex.GetType().Name, ex.Message);
				var error = new ExceptionReport(ex);
				if (context != null)
					error.ContextInfo = context;
				error.SaveToDisk(Settings.ErrorHandling.ErrorReportsPath);
				error.SaveToDb(DataController.DefaultConnection.ConnectString);
			}
		}
	}
}
