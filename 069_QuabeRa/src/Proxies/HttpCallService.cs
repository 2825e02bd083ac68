/*
 * Fetches a URL's body as a string, licensing Chilkat when an instance is created.
 */
using Chilkat;

namespace QuabeRa.Proxies
{
	public class HttpCallService
	{
		public HttpCallService()
		{
            ProxyHelper.SetLicensing();
		}

		public string CallGet(string url)
		{
			// Each call uses its own Http object, disposed after the fetch.
			using (var http = new Http())
			{
				http.KeepResponseBody = true;

				return http.QuickGetStr(url);
			}
		}
	}
}
