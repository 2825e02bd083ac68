using System;
using System.Windows.Forms;

namespace DbSetup
{
	static class Program
	{
		/// <summary>
		/// Opens the database setup form; the instance type comes from global.config.
		/// </summary>
		[STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			Application.Run(new DbSetupForm());
		}
	}
}
