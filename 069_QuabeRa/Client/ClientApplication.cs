using DevExpress.ExpressApp.Win;

namespace QuabeRa.Client
{
	/// <summary>
	/// The XAF application of a designed software's client; UtilityFactory gives it the
	/// ClientUtility by this class's name.
	/// </summary>
	public class ClientApplication : WinApplication
	{
		public ClientApplication()
		{
			ApplicationName = "CYSALINClient";
			Modules.Add(new QuabeRa.Client.UI.ClientApplicationUI());
		}
	}
}
