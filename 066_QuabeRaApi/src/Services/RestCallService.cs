using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Xml.Linq;
using Newtonsoft.Json;
using QuabeRa.Api.Serializers;

namespace QuabeRa.Api.Services
{
    /// <summary>
    /// HTTP client for one REST site: calls a resource under the site's address with the query
    /// parameters, headers, form fields or multipart parts added beforehand, and sends other bodies
    /// as JSON; a script sets the body as text, bytes or a file instead.
    /// </summary>
    public class RestCallService : IDisposable
    {
        private readonly string url;
        private readonly List<KeyValuePair<string, string>> queryParameters = new List<KeyValuePair<string, string>>();
        private readonly List<KeyValuePair<string, string>> formContent = new List<KeyValuePair<string, string>>();
        private readonly List<KeyValuePair<string, string>> headers = new List<KeyValuePair<string, string>>();
        private readonly List<RestCallMultiPartContent> multiPartContents = new List<RestCallMultiPartContent>();
        private HttpResponseHeaders responseHeaders;
        private HttpClient client = new HttpClient();

        public RestCallService(string url)
        {
            this.url = url;
        }

        public void AddQueryParameter(string name, string value)
        {
            queryParameters.Add(new KeyValuePair<string, string>(name, value));
        }

        public void ClearQueryParameters()
        {
            queryParameters.Clear();
        }

        /// <summary>
        /// With form fields added, the next call sends them url-encoded instead of its body.
        /// </summary>
        public void AddFormContent(string name, string value)
        {
            formContent.Add(new KeyValuePair<string, string>(name, value));
        }

        /// <summary>
        /// Each readable public property of the item with a value becomes a form field.
        /// </summary>
        public void AddFormContent(object item)
        {
            foreach (var property in item.GetType().GetProperties().Where(c => c.CanRead && c.GetIndexParameters().Length == 0))
            {
                var value = property.GetValue(item, null);
                if (value != null)
                {
                    AddFormContent(property.Name, Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture));
                }
            }
        }

        public void ClearFormContent()
        {
            formContent.Clear();
        }

        /// <summary>
        /// A header sent with every later call.
        /// </summary>
        public void AddHeader(string name, string value)
        {
            headers.Add(new KeyValuePair<string, string>(name, value));
        }

        public void ClearHeaders()
        {
            headers.Clear();
        }

        /// <summary>
        /// With parts added (and no form fields), the next call sends them as multipart form data.
        /// </summary>
        public void AddMultiPartContent(RestCallMultiPartContent content)
        {
            multiPartContents.Add(content);
        }

        public void ClearMultiPartContent()
        {
            multiPartContents.Clear();
        }

        /// <summary>
        /// Bodies a script sets for the calls that are given no body of their own: text first, then
        /// bytes, then the content of the file at FileBody.
        /// </summary>
        public string TextBody { get; set; }

        public byte[] ByteBody { get; set; }

        public string FileBody { get; set; }

        public void SetBasicAuthorization(string userName, string password)
        {
            client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Basic", Convert.ToBase64String(Encoding.UTF8.GetBytes(userName + ":" + password)));
        }

        /// <summary>
        /// The values of a header of the last reply, joined by commas; null when it had none.
        /// </summary>
        public string GetResponseHeaderValue(string name)
        {
            IEnumerable<string> values;
            return responseHeaders != null && responseHeaders.TryGetValues(name, out values) ? string.Join(",", values) : null;
        }

        /// <summary>
        /// Sends the file as a multipart attachment and returns the reply's text.
        /// </summary>
        public string ExecuteFileAttachmentCall(string method, string resource, string filePath)
        {
            var attachment = new RestCallMultiPartContent();
            attachment.AddFile(filePath);
            multiPartContents.Add(attachment);
            try
            {
                return Execute(method, resource, null);
            }
            finally
            {
                multiPartContents.Remove(attachment);
            }
        }

        /// <summary>
        /// Sends the call and writes the reply's bytes to the path, which it returns.
        /// </summary>
        public string ExecuteDownloadCall(string method, string resource, string path, object body)
        {
            File.WriteAllBytes(path, Send(method, resource, body).ReadAsByteArrayAsync().GetAwaiter().GetResult());
            return path;
        }

        /// <summary>
        /// Sends the call and returns the reply's text. The method is an HTTP verb in any case
        /// ("Get", "Post" ...); a text body is sent as it is, an object as its JSON (its JsonProperty
        /// members), and an empty text sends no body. A reply outside 2xx throws with its status and
        /// text.
        /// </summary>
        public string Execute(string method, string resource, object body)
        {
            return Send(method, resource, body).ReadAsStringAsync().GetAwaiter().GetResult();
        }

        private HttpContent Send(string method, string resource, object body)
        {
            using (var request = new HttpRequestMessage(new HttpMethod(method.ToUpperInvariant()), GetUri(resource)))
            {
                foreach (var header in headers)
                {
                    request.Headers.TryAddWithoutValidation(header.Key, header.Value);
                }
                if (formContent.Count > 0)
                {
                    request.Content = new FormUrlEncodedContent(formContent);
                }
                else if (multiPartContents.Count > 0)
                {
                    var multipart = new MultipartFormDataContent();
                    foreach (var part in multiPartContents.SelectMany(c => c.Parts))
                    {
                        multipart.Add(part);
                    }
                    request.Content = multipart;
                }
                else if (body is string text && text.Length > 0)
                {
                    request.Content = new StringContent(text, Encoding.UTF8, "application/json");
                }
                else if (body != null && !(body is string))
                {
                    request.Content = new StringContent(Serialize(body, true), Encoding.UTF8, "application/json");
                }
                else if (TextBody != null)
                {
                    request.Content = new StringContent(TextBody, Encoding.UTF8);
                }
                else if (ByteBody != null)
                {
                    request.Content = new ByteArrayContent(ByteBody);
                }
                else if (FileBody != null)
                {
                    request.Content = new ByteArrayContent(File.ReadAllBytes(FileBody));
                }

                var response = client.SendAsync(request).GetAwaiter().GetResult();
                responseHeaders = response.Headers;

                if (!response.IsSuccessStatusCode)
                {
                    var content = response.Content.ReadAsStringAsync().GetAwaiter().GetResult();
                    throw new HttpRequestException(string.Format("{0} {1} returned {2} {3}: {4}", method, request.RequestUri, (int)response.StatusCode, response.ReasonPhrase, content));
                }

                return response.Content;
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

        /// <summary>
        /// The object's JSON (as Serialize writes it) as XML under an element named root.
        /// </summary>
        public static string GetXmlFromObject(object obj, string root)
        {
            return JsonConvert.DeserializeXNode(Serialize(obj, true), root).ToString();
        }

        /// <summary>
        /// An object of the type read from XML whose root element holds its members.
        /// </summary>
        public static object GetObjectFromXml(string xml, Type type)
        {
            return Deserialize(JsonConvert.SerializeXNode(XDocument.Parse(xml), Formatting.None, true), type);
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
