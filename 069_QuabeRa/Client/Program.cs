using System;
using System.Windows.Forms;
using QuabeRa.Core.Builder;

namespace QuabeRa.Client
{
	public static class Program
	{
		/// <summary>
		/// The client's database (named by client.xml beside the program), its licence record and
		/// edition, the splash screen, then the main window.
		/// </summary>
		[STAThread]
		public static void Main()
		{
			Application.EnableVisualStyles();
			using (var application = new ClientApplication())
			{
				UtilityFactory.GetUtility(application).RunSoftware();
			}
		}
	}
}
