using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;

namespace QuabeRa.Api.Services
{
    /// <summary>
    /// Parts of a multipart call (bytes, a file, JSON or text), which RestCallService sends as
    /// multipart form data.
    /// </summary>
    public class RestCallMultiPartContent
    {
        private readonly List<HttpContent> parts = new List<HttpContent>();

        public IEnumerable<HttpContent> Parts
        {
            get { return parts; }
        }

        public void AddByteArray(byte[] value)
        {
            parts.Add(new ByteArrayContent(value));
        }

        /// <summary>
        /// Bytes sent as a file of that name and content type.
        /// </summary>
        public void AddByteArray(byte[] value, string name, string contentType)
        {
            var part = new ByteArrayContent(value);
            part.Headers.ContentType = MediaTypeHeaderValue.Parse(contentType);
            part.Headers.ContentDisposition = new ContentDispositionHeaderValue("form-data") { Name = "\"" + name + "\"", FileName = "\"" + name + "\"" };
            parts.Add(part);
        }

        /// <summary>
        /// The file's content under its file name.
        /// </summary>
        public void AddFile(string path)
        {
            var part = new ByteArrayContent(File.ReadAllBytes(path));
            part.Headers.ContentDisposition = new ContentDispositionHeaderValue("form-data") { Name = "\"file\"", FileName = "\"" + Path.GetFileName(path) + "\"" };
            parts.Add(part);
        }

        public void AddJson(string value, string contentType)
        {
            AddString(value, contentType);
        }

        public void AddString(string value, string contentType)
        {
            var part = new StringContent(value, Encoding.UTF8);
            part.Headers.ContentType = MediaTypeHeaderValue.Parse(contentType);
            parts.Add(part);
        }
    }
}
