using Chilkat;
using System;

namespace QuabeRa.Proxies
{
	/// <summary>
	/// Helps bind certain proxy items properly to work.
	/// </summary>
	public class ProxyHelper
	{
        /// <summary>
        /// Tests whether the minimum components of Chilkat were instantiated, and if not,
        /// apply the proper licensing to finish setup.
        /// </summary>
		public static void SetLicensing()
		{
			var ck = new Global();
            // Unlocking is skipped when the status is already 2, so repeated calls are cheap.
            if (ck.UnlockStatus != 2)
			{
                var ret = ck.UnlockBundle("YOUR_CHILKAT_UNLOCK_CODE");
				if (!ret)
				{
					// A failed unlock throws, so constructing any proxy fails with it.
					throw new Exception("Proxy licensing failed");
				}
			}
		}
	}
}
