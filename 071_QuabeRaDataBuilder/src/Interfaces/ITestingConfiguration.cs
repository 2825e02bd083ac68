using QuabeRa.Data.Interfaces;

namespace QuabeRa.DataBuilder.Interfaces
{
	/// <summary>
	/// The configuration of the testing database, which holds the account records of a designed
	/// application while it runs in test mode.
	/// </summary>
	public interface ITestingConfiguration : ISoftwareConfiguration
	{
	}
}
