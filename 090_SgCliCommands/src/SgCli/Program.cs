/*
 * Entry point. It runs the command chosen by CliApp inside a ConsoleApp that is disposed
 * afterwards, returns the command's code, and waits for a key when a debugger is attached. Any
 * exception that escapes is logged as Fatal and gives -1.
 */
using CliSharp;
using Dapper;
using CydeRex;
using System;
using System.Data.SqlClient;
using System.Reflection;

namespace SgCli
{
	class Program
	{
		static int Main(string[] args)
		{
			try
			{
				using (var app = new ConsoleApp(Assembly.GetEntryAssembly(), args, false))
				{
					var rc = CliApp.Instance.Execute(args);
					if (System.Diagnostics.Debugger.IsAttached)
					{
						Console.WriteLine($"\npress any key (rc={rc})");
						Console.ReadKey(false);
					}
					return rc;
				}
			}
			catch (Exception ex)
			{
				ExceptionHandler.Handle(ex, null, Serilog.Events.LogEventLevel.Fatal);
				return -1;
			}
		}
	}
}
