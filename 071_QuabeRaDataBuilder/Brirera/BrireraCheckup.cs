using System;
using System.Configuration;
using QuabeRa.ModuleBase.Licensing;

namespace Brirera
{
	/// <summary>
	/// The designer's e-mail registration, against the licensing server that the LicenseServerUrl
	/// setting names.
	/// </summary>
	public class BrireraCheckup : QuabeRaCheckup
	{
		private static string Server => (ConfigurationManager.AppSettings["LicenseServerUrl"] ?? "http://vendor.example").TrimEnd('/');

		protected override string GetRegisterUrl(string email)
		{
			return $"{Server}/register/{Uri.EscapeDataString(email)}";
		}

		protected override string GetUpdateUrl(string email)
		{
			return $"{Server}/update/{Uri.EscapeDataString(email)}";
		}
	}
}
