using QuabeRa.Core.Brirera.Configuration;
using QuabeRa.Data.Interfaces;
using QuabeRa.DataBuilder.Interfaces;
using QuabeRa.Utils.Repository;

namespace Brirera.Desktop
{
	/// <summary>
	/// The testing database of the runtime, which in test mode holds the account records: the
	/// database the runtime was started on (its configuration's path and profile).
	/// </summary>
	public class DesktopTestingConfiguration : BrireraDesktopConfiguration, ITestingConfiguration
	{
		public DesktopTestingConfiguration() : this(TypeRepository.GetItem<ISoftwareConfiguration>())
		{
		}

		private DesktopTestingConfiguration(ISoftwareConfiguration config) : base(config.DatabasePath)
		{
			Profile = config.Profile;
		}
	}
}
