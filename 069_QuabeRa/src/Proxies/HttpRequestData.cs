/*
 * Wraps one Chilkat HttpRequest, created with each HttpRequestItem, and exposes its content type,
 * path, verb, HTTP version, charset flag, parameters and headers through thin pass-through
 * members; SyncMode is a separate pair of a numeric mode and its description.
 */
using Chilkat;
using System;

namespace QuabeRa.Proxies
{
    public struct SyncMode
    {
        public int Mode { get; set; }
        public string Description { get; set; }
    }

    /// <summary>
    /// Representa un request de un protocolo http.
    /// </summary>
    public class HttpRequestItem
    {
        /// <summary>
        /// Nos devuelve la petición.
        /// </summary>
        public object Request { get => request; }

        /// <summary>
        /// Every member of this class reads or writes this single instance, and Request hands out
        /// the same object typed as object, so changes made through either side are seen by the
        /// other.
        /// </summary>
        private HttpRequest request = new HttpRequest();

        public string ContentType
        {
            get => request.ContentType;
            set => request.ContentType = value;
        }

        public void AddPostParameter(string fieldName, string fieldValue)
        {
            request.AddParam(fieldName, fieldValue);
        }

        public string ResourcePath
        {
            get => request.Path;
            set => request.Path = value;
        }

        public string HttpVerb
        {
            get => request.HttpVerb;
            set => request.HttpVerb = value;
        }

        public string LastError
        {
            // The error text comes from the Chilkat object, so it reflects whichever call last ran
            // on it.
            get => request.LastErrorText;
        }

        public int NumParam
        {
            get => request.NumParams;
        }

        public int NumHeaderFields
        {
            get => request.NumHeaderFields;
        }

        /// <summary>
        /// Versión de la cabecera HTTP. Ejemplo: <c>HTTP/1.1</c>.
        /// </summary>
        public string HttpVersion
        {
            get => request.HttpVersion;
            set => request.HttpVersion = value;
        }

        /// <summary>
        /// Indica si el charset del Content-Type de la cabecera debe ser enviado.
        /// </summary>
        public bool IncludCharSet
        {
            get => request.SendCharset;
            set => request.SendCharset = value;
        }

        public string GetHeaderField(string name)
        {
            return request.GetHeaderField(name);
        }

        public string GetHeaderName(int index)
        {
            // Index-based reads pair with NumHeaderFields as the loop bound, and GetParameterName
            // and GetParameterValue pair with NumParam the same way.
            return request.GetHeaderName(index);
        }

        public string GetHeaderValue(int index)
        {
            return request.GetHeaderValue(index);
        }

        public string GetParameter(string name)
        {
            return request.GetParam(name);
        }

        public string GetParameterName(int index)
        {
            return request.GetParamName(index);
        }

        public string GetParameterValue(int index)
        {
            return request.GetParamValue(index);
        }

        public void SetParamFromUrl(string url)
        {
            // The whole URL is passed to Chilkat unchanged, and no parsing happens here.
            request.SetFromUrl(url);
        }

        public void AddHeaderCookie(string name, string value)
        {
            // Any name is accepted and forwarded to AddHeader, so this adds an ordinary header of
            // whatever name is given.
            request.AddHeader(name, value);
        }

    }
}
