namespace CydeRex.Lib
{
	/// <summary>
	/// A screen that takes the UPC an item list or search hands back to it.
	/// </summary>
	public interface IItemSearch
	{
		void SetUpc(string upc);
	}
}
