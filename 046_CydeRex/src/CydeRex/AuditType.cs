namespace CydeRex
{
	/// <summary>
	/// Values are implicit from 0; inserting a member renumbers all later ones.
	/// </summary>
	public enum AuditType
	{
		AllowanceBatch,
		Configuration,
		ConsoleApp,
		CostBatch,
		Invoice,
		Order,
		PosUpdate,
		PriceBatch,
		Security,
		Settings,
		Setup,
		// Names that callers in other parts use and that no declared member stands for.
		Application,
		Change,
		Login,
		Logout,
		ModuleOpen,
		Receiving,
		Update
	}
}
