using Chilkat;

namespace QuabeRa.Proxies
{
	/// <summary>
	/// HTTP Response Wrapper
	/// </summary>
	public class HttpResponseItem
	{
		private Chilkat.HttpResponse response;

		/// <summary>
		/// Creates an Http Response Proxy Item.
		/// </summary>
		/// <param name="resp">Chilkat Http Response Item to initialize this proxy item from.</param>
		public HttpResponseItem(Chilkat.HttpResponse resp)
		{
			// resp is stored as given. A null here makes every property throw.
			response = resp;
		}

		/// <summary>
		/// Create an Http Response Item.
		/// </summary>
		public HttpResponseItem()
		{
			// An empty response that HttpItem replaces through the Response setter.
			response = new HttpResponse();
		}

		/// <summary>
		/// Response object as a Chilkat http response item.
		/// </summary>
		public object Response
		{
			get
			{
				return response;
			}
			set
			{
				// A value that is not a Chilkat HttpResponse throws InvalidCastException. Null is
				// accepted.
				response = (Chilkat.HttpResponse)value;
			}
		}

		/// <summary>
		/// Gets the raw body data of the response.
		/// </summary>
		public string BodyAsString
		{
			get
			{
				// The body is decoded as text. Use SaveHtml to keep binary content byte for byte.
				return response.BodyStr;
			}
		}

		/// <summary>
		/// Alias of BodyAsString
		/// </summary>
		public string ReturnHtml
		{
			get
			{
				return response.BodyStr;
			}
		}

		/// <summary>
		/// Gets the domain name.
		/// </summary>
		public string Domain
		{
			get
			{
				return response.Domain;
			}
		}

		/// <summary>
		/// Gets the full response header.
		/// </summary>
		public string Header
		{
			get
			{
				return response.Header;
			}
		}

		/// <summary>
		/// Gets the count of cookies returned as part of this response.
		/// </summary>
		public int CookieQuantity
		{
			get
			{
				return response.NumCookies;
			}
		}

		/// <summary>
		/// Gets the count of header fields returned as part of this response header.
		/// </summary>
		public int HeaderFieldQuantity
		{
			get
			{
				return response.NumHeaderFields;
			}
		}

		/// <summary>
		/// Gets the status code returned from the server in respone to this request.
		/// </summary>
		public int StatusCode
		{
			get
			{
				return response.StatusCode;
			}
		}

		/// <summary>
		/// Saves the contents of the HTTP response Body to a file on disk.
		/// </summary>
		/// <param name="filePath">File path to save the response to.</param>
		/// <returns>A boolean value indicating whether the file saved to disk.</returns>
		public bool SaveHtml(string filePath)
		{
			// Writes the raw body bytes with no charset conversion, whatever the content type.
			return response.SaveBodyBinary(filePath);
		}

		/// <summary>
		/// Gets the cookie domain from the inverse (descending) index.
		/// </summary>
		/// <param name="index">Index of the cookie to retrieve cookie domain for.</param>
		/// <returns>Cookie domain name.</returns>
		public string GetIndivCookieDomain(int index)
		{
			// index runs from 0 to CookieQuantity minus 1.
			return response.GetCookieDomain(index);
		}

		/// <summary>
		/// Gets the cookie expire date from the inverse (descending) index.
		/// </summary>
		/// <param name="index">Index of the cookie to retrieve cookie expire date for.</param>
		/// <returns>Cookie expire date.</returns>
		public string GetIndivCookieExpireDate(int index)
		{
			return response.GetCookieExpiresStr(index);
		}

		/// <summary>
		/// Gets the cookie name from the inverse (descending) index.
		/// </summary>
		/// <param name="index">Index of the cookie to retrieve cookie name for.</param>
		/// <returns>Cookie name.</returns>
		public string GetIndivCookieName(int index)
		{
			return response.GetCookieName(index);
		}

		/// <summary>
		/// Gets the cookie value from the inverse (descending) index.
		/// </summary>
		/// <param name="index">Index of the cookie to retrieve cookie value for.</param>
		/// <returns>Cookie value.</returns>
		public string GetIndivCookieValue(int index)
		{
			return response.GetCookieValue(index);
		}

		/// <summary>
		/// Gets the header field value from the field name from the inverse (descending) index.
		/// </summary>
		/// <param name="fieldName">Name of the field to retrieve value for.</param>
		/// <returns>Header field value.</returns>
		public string GetHeaderFieldValue(string fieldName)
		{
			// Looks the field up by name rather than by position.
			return response.GetHeaderField(fieldName);
		}

		/// <summary>
		/// Gets the header field value from the inverse (descending) index.
		/// </summary>
		/// <param name="index">Index of the field to retrieve value for.</param>
		/// <returns>Header field value.</returns>
		public string GetHeaderFieldValue(int index)
		{
			// index runs from 0 to HeaderFieldQuantity minus 1.
			return response.GetHeaderValue(index);
		}

		/// <summary>
		/// Gets the header field name from the inverse (descending) index.
		/// </summary>
		/// <param name="index">Index of the field to retrieve name for.</param>
		/// <returns>Header field value.</returns>
		public string GetHeaderFieldName(int index)
		{
			return response.GetHeaderName(index);
		}
	}
}
