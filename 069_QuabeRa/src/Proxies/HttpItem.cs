using Chilkat;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Text.RegularExpressions;

namespace QuabeRa.Proxies
{
	/// <summary>
	/// Proxy object wrapping Chilkat Http functionality.
	/// </summary>
	public class HttpItem : ProxyBase
	{
		protected Chilkat.Http http;

		protected int SocketVersionNumber = 5;

		/// <summary>
		/// Socket connection version.
		/// </summary>
		public static IList<SocketVersion> SocketVersions = new List<SocketVersion>(){
			new SocketVersion { Mode = 0, Description = "No SOCKS proxy is used"}, 
			new SocketVersion { Mode = 4, Description = "Connect via a SOCKS4 proxy"},
			new SocketVersion { Mode = 5, Description = "Connect via a SOCKS5 proxy"}
		};

		/// <summary>
		/// Creates an instance of the Http proxy item.
		/// </summary>
		public HttpItem()
		{
			http = new Http();
			// "memory" keeps cookies in memory only. Together with saving and sending cookies,
			// this carries cookies from one response into later requests on this instance.
			CookieDirectory = "memory";
			SaveCookies = true;
			SendCookies = true;
			AllowRedirects = true;
		}

		/// <summary>
		/// Gets and sets the user login name. 
		/// </summary>
		public string LoginName
		{
			get
			{
				return http.Login;
			}
			set
			{
				http.Login = value;
			}
		}

		/// <summary>
		/// Gets and sets the user password.
		/// </summary>
		public string LoginPassword
		{
			get
			{
				return http.Password;
			}
			set
			{
				http.Password = value;
			}
		}

		/// <summary>
		/// Gets or sets the login authentication domain.
		/// </summary>
		public string LoginAuthDomain
		{
			get
			{
				return http.LoginDomain;
			}
			set
			{
				http.LoginDomain = value;
			}
		}

		/// <summary>
		/// Gets and sets whether basic authentication is required.
		/// </summary>
		public bool BasicAuthentication
		{
			get
			{
				return http.BasicAuth;
			}
			set
			{
				http.BasicAuth = value;
			}
		}

		/// <summary>
		/// Gets and sets whether NTLM authentication is required.
		/// </summary>
		public bool NTLMAuthetication
		{
			get
			{
				return http.NtlmAuth;
			}
			set
			{
				http.NtlmAuth = value;
			}
		}

		/// <summary>
		/// Gets and sets whether the http stack should automatically select the correct authentication scheme.
		/// </summary>
		public bool SelectCorrectAuthentication
		{
			get
			{
				return http.NegotiateAuth;
			}
			set
			{
				http.NegotiateAuth = value;
			}
		}

		/// <summary>
		/// Gets/sets the proxy domain URL.
		/// </summary>
		public string ProxyDomainUrl
		{
			get
			{
				return http.ProxyDomain;
			}
			set
			{
				http.ProxyDomain = value;
			}
		}

		/// <summary>
		/// Gets/sets port address of proxy.
		/// </summary>
		public int ProxyPortAddress
		{
			get
			{
				return http.ProxyPort;
			}
			set
			{
				http.ProxyPort = value;
			}
		}

		/// <summary>
		/// Gets/sets proxy login name to proxy.
		/// </summary>
		public string ProxyLoginName
		{
			get
			{
				return http.ProxyLogin;
			}
			set
			{
				http.ProxyLogin = value;
			}
		}

		/// <summary>
		/// Gets or sets the proxy login password for proxy authentication.
		/// </summary>
		public string ProxyLoginPassword
		{
			get
			{
				return http.ProxyPassword;
			}
			set
			{
				http.ProxyPassword = value;
			}
		}

		/// <summary>
		/// Gets/sets SOCKS hostname.
		/// </summary>
		public string SocksDomainUrl
		{
			get
			{
				return http.SocksHostname;
			}
			set
			{
				http.SocksHostname = value;
			}
		}

		/// <summary>
		/// Gets/sets the SOCK login name.
		/// </summary>
		public string SocksLoginName
		{
			get
			{
				return http.SocksUsername;
			}
			set
			{
				http.SocksUsername = value;
			}
		}

		/// <summary>
		/// Gets or sets SOCKS login password.
		/// </summary>
		public string SocksLoginPassword
		{
			get
			{
				return http.SocksPassword;
			}
			set
			{
				http.SocksPassword = value;
			}
		}

		/// <summary>
		/// Gets or sets SOCKS port.
		/// </summary>
		public int SocksPort
		{
			get
			{
				return http.SocksPort;
			}
			set
			{
				http.SocksPort = value;
			}
		}

		/// <summary>
		/// Gets or sets the SOCKS version.
		/// </summary>
		public string SocksVersion
		{
			get
			{
				// Single throws if the native SOCKS version is not one of the listed modes 0, 4 or
				// 5.
				return HttpItem.SocketVersions.Single(s => s.Mode == http.SocksVersion).Description;
			}
			set
			{
				// The value must equal a Description exactly. For example, "Connect via a SOCKS5
				// proxy" sets 5, and any other text throws InvalidOperationException.
				var socket = HttpItem.SocketVersions.Single(s => s.Description == value);
				http.SocksVersion = socket.Mode;
			}
		}

		/// <summary>
		/// Gets and sets whether Firefox should be mimiced.
		/// </summary>
		public bool MimiFirefox
		{
			get
			{
				return http.MimicFireFox;
			}
			set
			{
				http.MimicFireFox = value;
			}
		}

		/// <summary>
		/// Gets and sets whether Internet Explorer should be mimiced.
		/// </summary>
		public bool MimicInternetExplorer
		{
			get
			{
				return http.MimicIE;
			}
			set
			{
				http.MimicIE = value;
			}
		}

		/// <summary>
		/// Gets and sets whether HTTP should follow redirects.
		/// </summary>
		public bool AllowRedirects
		{
			get
			{
				return http.FollowRedirects;
			}
			set
			{
				http.FollowRedirects = value;
			}
		}

		/// <summary>
		/// Gets/sets the client IP address.
		/// </summary>
		public string IpAddress
		{
			get
			{
				return http.ClientIpAddress;
			}
			set
			{
				http.ClientIpAddress = value;
			}
		}

		/// <summary>
		/// Gets/sets the cookie directory. Defaults to memory cookies only.
		/// </summary>
		public string CookieDirectory
		{
			get
			{
				return http.CookieDir;
			}
			set
			{
				http.CookieDir = value;
			}
		}

		/// <summary>
		/// Gets and sets whether cookies should be sent as part of the request.
		/// </summary>
		public bool SendCookies
		{
			get
			{
				return http.SendCookies;
			}
			set
			{
				http.SendCookies = value;
			}
		}

		/// <summary>
		/// Gets and sets cookies should be saved as part of the request.
		/// </summary>
		public bool SaveCookies
		{
			get
			{
				return http.SaveCookies;
			}
			set
			{
				http.SaveCookies = value;
			}
		}

		/// <summary>
		/// Gets the last status of the http object as an integer value.
		/// </summary>
		public int LastStatus
		{
			get
			{
				// Reflects the most recent request made through this instance, so it changes with
				// every call.
				return http.LastStatus;
			}
		}

		/// <summary>
		/// Downloads a file from the active HTTP session to the local disk path.
		/// </summary>
		/// <param name="url">URL of the HTML page to download.</param>
		/// <param name="localPath">Path on disk where this file should save to.</param>
		/// <returns>A boolean indicating success of the download request.</returns>
		public bool DownloadFile(string url, string localPath)
		{
			return http.Download(url, localPath);
		}

		/// <summary>
		/// Fetches the HTML from the specified URL and returns this HTML as a string value.
		/// </summary>
		/// <param name="url">URL of the HTML page to return.</param>
		/// <returns>A string value of the data fetched.</returns>
		public string GetUrlHtml(string url)
		{
			return http.QuickGetStr(url);
		}

		/// <summary>
		/// Gets the Http response header data.
		/// </summary>
		/// <param name="url">URL of the page to return the headers on.</param>
		/// <returns>An Http Response Item of the resulting request.</returns>
		public HttpResponseItem GetHeader(string url)
		{
			// If GetHead fails and returns null, the wrapper holds null and its properties throw.
			return new HttpResponseItem(http.GetHead(url));
		}

		/// <summary>
		/// Attempts to parse the Page Title from an HTML page.
		/// </summary>
		/// <param name="html">Raw HTML of the page.</param>
		/// <returns>Title of the HTML page.</returns>
		public string GetTitle(string html)
		{
			// Takes the first title tag that has no attributes, and its text must not contain '<'.
			// For example, "<TITLE>Home</TITLE>" gives "Home". Entities are returned undecoded,
			// and a null html throws ArgumentNullException.
			var match = Regex.Match(html, @"<title>([^<]*)</title>", RegexOptions.IgnoreCase | RegexOptions.Multiline);

			if (match.Success)
			{
				return match.Groups[1].Value;
			}
			return "";
		}

		/// <summary>
		/// Gets the META page description of an HTML page.
		/// </summary>
		/// <param name="html">HTML of the page to return the page description for.</param>
		/// <returns>A string value of the page description from the META tags.</returns>
		public string GetMetaDescription(string html)
		{
			// Matches only the exact form name then content, both in double quotes and closed by
			// ">". For example, <meta name="description" content="Shop"> gives "Shop". Other
			// attribute orders or "/>" give an empty string.
			var match = Regex.Match(html, @"<meta name=""description"" content=""([^<]*)"">", RegexOptions.IgnoreCase | RegexOptions.Multiline);

			if (match.Success)
			{
				return match.Groups[1].Value;
			}
			return "";
		}

		/// <summary>
		/// Gets the META keywords of an HTML page.
		/// </summary>
		/// <param name="html">HTML of the page to return the page description for.</param>
		/// <returns>A string value of the page keywords from the META tags.</returns>
		public string GetMetaKeywords(string html)
		{
			var match = Regex.Match(html, @"<meta name=""keywords"" content=""([^<]*)"">", RegexOptions.IgnoreCase | RegexOptions.Multiline);

			if (match.Success)
			{
				return match.Groups[1].Value;
			}
			return "";
		}

		/// <summary>
		/// Does what it says. Clears all Http session in memory cookies.
		/// </summary>
		public void ClearMemoryCookies()
		{
			http.ClearInMemoryCookies();
		}

		/// <summary>
		/// Issues a post to a specific URL using the verb specified.
		/// </summary>
		/// <param name="verb">Verb used to request URL page (GET, POST, PUT, DELETE).</param>
		/// <param name="url">URL to post the request to.</param>
		/// <returns>Returns an Http Response Item containing the results from the server.</returns>
		public HttpResponseItem SendPost(string verb, string url)
		{
			// verb is sent as given, for example "DELETE".
			return new HttpResponseItem() { Response = http.QuickRequest(verb, url) };
		}

		/// <summary>
		/// Sends a post XML to the specified TLS domain request (alias of Post).
		/// </summary>
		/// <param name="domain">Domain to send the post to.</param>
		/// <param name="request">Request to send as Chilkat Http object (overloaded to calling parameter).</param>
		/// <returns>An Http Response Item containing the results from the server.</returns>
		public HttpResponseItem SendPost(string domain, HttpRequestItem request)
		{
			var req = (Chilkat.HttpRequest)request.Request;
			// Always port 443 with TLS on. Use the overload below for any other port or plain
			// HTTP.
			return new HttpResponseItem() { Response = http.SynchronousRequest(domain, 443, true, req) };
		}

		/// <summary>
		/// Sends a post XML to the specified request (alias of Post).
		/// </summary>
		/// <param name="domain">Domain to send the post to.</param>
		/// <param name="ssl">Use TLS protocol (true) or no TLS (false) required for IIS Server Certificate.</param>
		/// <param name="port">Port Number to use.</param>
		/// <param name="request">Request to send as Chilkat Http object (overloaded to calling parameter).</param>
		/// <returns>An Http Response Item containing the results from the server.</returns>
		public HttpResponseItem SendPost(string domain, bool ssl, int port, HttpRequestItem request)
		{
			var req = (Chilkat.HttpRequest)request.Request;
			return new HttpResponseItem() { Response = http.SynchronousRequest(domain, port, ssl, req) };
		}

		/// <summary>
		/// Sends a post XML to the specified request (alias of Post).
		/// </summary>
		/// <param name="domain">Domain to send the post to.</param>
		/// <param name="ssl">Use TLS protocol (true) or no TLS (false) required for IIS Server Certificate.</param>
		/// <param name="port">Port Number to use.</param>
		/// <param name="request">Request to send as Chilkat Http object (overloaded to calling parameter).</param>
		/// <returns>A Chilkat task running the request.</returns>
		public Chilkat.Task SendPostAsync(string domain, bool ssl, int port, HttpRequestItem request)
		{
			var req = (Chilkat.HttpRequest)request.Request;
			var response = new HttpResponseItem();
			// The returned Chilkat task does not run until the caller calls Run on it. Its result
			// is read from the task, not from a wrapper.
			return http.SynchronousRequestAsync(domain, port, ssl, req);
		}

		/// <summary>
		/// Posts the URL-encoded request to another host.
		/// </summary>
		/// <param name="url">Domain site to post content to.</param>
		/// <param name="request">Request holding the data to post.</param>
		/// <returns>An Http Response Item containing the results from the server.</returns>
		public HttpResponseItem Post(string url, HttpRequestItem request)
		{
			var req = (Chilkat.HttpRequest)request.Request;
			// The request's parameters are sent as a form-encoded body to url.
			return new HttpResponseItem() { Response = http.PostUrlEncoded(url, req) };
		}

		/// <summary>
		/// Posts a json string.
		/// </summary>
		/// <param name="url">URL to post data to.</param>
		/// <param name="json">Json data.</param>
		/// <returns>An Http Response Item containing the results from the server.</returns>
		public HttpResponseItem PostJson(string url, string json, string contentType = "application/json")
		{
			// PostJson2 takes the content type before the body, which is the reverse of this
			// method's parameter order.
			return new HttpResponseItem(http.PostJson2(url, contentType, json));
		}

		/// <summary>
		/// Posts a json string.
		/// </summary>
		/// <param name="url">URL to post data to.</param>
		/// <param name="json">Json data.</param>
		/// <returns>A Chilkat task running the request.</returns>
		public Chilkat.Task PostJsonAsync(string url, string json, string contentType = "application/json")
		{
			return http.PostJson2Async(url, contentType, json);
		}

		/// <summary>
		/// Posts the URL-encoded request to another host.
		/// </summary>
		/// <param name="url">Domain site to post content to.</param>
		/// <param name="request">Request holding the data to post.</param>
		/// <returns>A Chilkat task running the request.</returns>
		public Chilkat.Task PostAsync(string url, HttpRequestItem request)
		{
			var req = (Chilkat.HttpRequest)request.Request;
			return http.PostUrlEncodedAsync(url, req);
		}
	}
}
