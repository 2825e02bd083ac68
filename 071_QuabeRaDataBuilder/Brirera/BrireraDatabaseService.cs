using QuabeRa.Data.Interfaces;
using QuabeRa.ModuleBase.Services;
using QuabeRa.Utils.Repository;

namespace Brirera
{
	/// <summary>
	/// The designer's database: made on the first start, updated, backed up, restored and repaired
	/// as the base service does. It is the designer's one database, so its connection is the
	/// default one, through which XPO makes the tables the designer's objects need.
	/// </summary>
	public class BrireraDatabaseService : DatabaseServiceBase
	{
		public BrireraDatabaseService(ISoftwareConfiguration config, IVersionConfiguration version) : base(config, version)
		{
		}

		protected override void SetDataSource()
		{
			TypeRepository.GetItem<IConnectionManager>().SetConnection(config, true);
		}
	}
}
