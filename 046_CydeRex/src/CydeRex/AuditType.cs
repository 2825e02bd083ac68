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
		Setup
	}
}
