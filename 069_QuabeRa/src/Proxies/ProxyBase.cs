namespace QuabeRa.Proxies
{
	/// <summary>
	/// Base class of any Proxy object and handles generalized proxy functions.
	/// </summary>
	public abstract class ProxyBase
	{
		/// <summary>
		/// Establishes the Chilkat licensing for all proxy items.
		/// </summary>
		public ProxyBase()
		{
            // Runs before the body of every derived constructor.
            ProxyHelper.SetLicensing();
		}
	}
}
