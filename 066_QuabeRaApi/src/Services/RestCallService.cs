using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Text;
using QuabeRa.Api.Serializers;

namespace QuabeRa.Api.Services
{
    /// <summary>
    /// HTTP client for one REST site: calls a resource under the site's address with the query
    /// parameters and form fields added beforehand, and sends other bodies as JSON.
    /// </summary>
    public class RestCallService : IDisposable
    {
        private readonly string url;
        private readonly List<KeyValuePair<string, string>> queryParameters = new List<KeyValuePair<string, string>>();
        private readonly List<KeyValuePair<string, string>> formContent = new List<KeyValuePair<string, string>>();
        private HttpClient client = new HttpClient();

        public RestCallService(string url)
        {
            this.url = url;
        }

        public void AddQueryParameter(string name, string value)
        {
            queryParameters.Add(new KeyValuePair<string, string>(name, value));
        }

        /// <summary>
        /// With form fields added, the next call sends them url-encoded instead of its body.
        /// </summary>
        public void AddFormContent(string name, string value)
        {
            formContent.Add(new KeyValuePair<string, string>(name, value));
        }

        /// <summary>
        /// Sends the call and returns the reply's text. The method is an HTTP verb in any case
        /// ("Get", "Post" ...); a text body is sent as it is, an object as its JSON (its JsonProperty
        /// members), and an empty text sends no body. A reply outside 2xx throws with its status and
        /// text.
        /// </summary>
        public string Execute(string method, string resource, object body)
        {
            using (var request = new HttpRequestMessage(new HttpMethod(method.ToUpperInvariant()), GetUri(resource)))
            {
                if (formContent.Count > 0)
                {
                    request.Content = new FormUrlEncodedContent(formContent);
                }
                else if (body is string text)
                {
                    if (text.Length > 0)
                    {
                        request.Content = new StringContent(text, Encoding.UTF8, "application/json");
                    }
                }
                else if (body != null)
                {
                    request.Content = new StringContent(Serialize(body, true), Encoding.UTF8, "application/json");
                }

                using (var response = client.SendAsync(request).GetAwaiter().GetResult())
                {
                    var content = response.Content.ReadAsStringAsync().GetAwaiter().GetResult();

                    if (!response.IsSuccessStatusCode)
                    {
                        throw new HttpRequestException(string.Format("{0} {1} returned {2} {3}: {4}", method, request.RequestUri, (int)response.StatusCode, response.ReasonPhrase, content));
                    }

                    return content;
                }
            }
        }

        /// <summary>
        /// The resource goes after the site's path, and the added query parameters after any query
        /// the site's address already has; for example "http://host/api?joins=a" with "orders" and
        /// token=x gives "http://host/api/orders?joins=a&amp;token=x".
        /// </summary>
        private Uri GetUri(string resource)
        {
            var builder = new UriBuilder(url);

            if (!string.IsNullOrEmpty(resource))
            {
                builder.Path = builder.Path.TrimEnd('/') + "/" + resource.TrimStart('/');
            }

            var query = builder.Query.TrimStart('?');
            var parameters = queryParameters.Select(c => Uri.EscapeDataString(c.Key) + "=" + Uri.EscapeDataString(c.Value ?? ""));
            builder.Query = string.Join("&", new[] { query }.Where(c => c.Length > 0).Concat(parameters));

            return builder.Uri;
        }

        public static string Serialize(object obj, bool includeDefaultValues)
        {
            return new JsonNetSerializer(includeDefaultValues).Serialize(obj);
        }

        public static object Deserialize(string json, Type type)
        {
            return new JsonNetSerializer().Deserialize(json, type);
        }

        public static T Deserialize<T>(string json)
        {
            return new JsonNetSerializer().Deserialize<T>(json);
        }

        public void Dispose()
        {
            if (client != null)
            {
                client.Dispose();
                client = null;
            }
        }
    }
}
