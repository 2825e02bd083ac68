using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using WELVANIX.UI;

namespace CydeRex
{
	static class Program
	{
		/// <summary>
		/// The back office: App.Init reads the instance type (App.config), then the login form
		/// (-c CONNECTION -u USER -p PASSWORD) opens the shell.
		/// </summary>
		[STAThread]
		static void Main(string[] args)
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			Application.ThreadException += (sender, e) => WinFormExceptionHandler.HandleException(e.Exception);

			App.Init(Assembly.GetEntryAssembly());

			Application.Run(new LoginForm(Icon.ExtractAssociatedIcon(Application.ExecutablePath), args));
		}
	}
}
