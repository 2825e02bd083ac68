using System;
using System.Reflection;
using System.Windows.Forms;

namespace CydeRex.Lib
{
	/// <summary>
	/// The handheld programs' last stop for an exception nothing caught: it is logged with the
	/// program's name and version and shown before the program ends.
	/// </summary>
	public static class GlobalExceptionHandler
	{
		public static Assembly EntryAssembly;

		public static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
		{
			string program = EntryAssembly != null ? EntryAssembly.GetName().ToString() : "";
			Exception ex = e.ExceptionObject as Exception;
			LogUtils.ErrorException(string.Format("unhandled exception in {0}", program), ex);
			NLog.LogManager.Flush();
			MessageBox.Show(string.Format("An unexpected error occurred:\r\n\r\n{0}", ex != null ? ex.Message : e.ExceptionObject),
				"Error", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
		}
	}
}
