// Stand-in for the store web service SgStoreService and the scheduler service SgCronD, servers of the product that these machines lack: answers SOAP 1.1 document/literal calls on a local HttpListener, reading each request and writing each response with the shapes the clients declare.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using System.Web.Services.Protocols;
using System.Xml;
using System.Xml.Serialization;

namespace SgStoreService
{
    /// <summary>
    /// Serves SgStoreService/{Admin,Item,Invoice,List,PriceBatch}.asmx and SgCronD.asmx. Each path is a
    /// client class (whose SOAP methods declare the request and response shapes) and the object whose
    /// method of the same name does the work; the message shapes are imported from the client's method
    /// as SoapHttpClientProtocol imports them, so what the clients send is what is read here.
    /// </summary>
    public sealed class SoapServer : IDisposable
    {
        const string SoapNamespace = "http://schemas.xmlsoap.org/soap/envelope/";

        readonly HttpListener _listener = new HttpListener();
        readonly Action<string> _log;
        readonly Dictionary<string, KeyValuePair<Type, object>> _services = new Dictionary<string, KeyValuePair<Type, object>>(StringComparer.OrdinalIgnoreCase);
        readonly Dictionary<string, XmlSerializer[]> _serializers = new Dictionary<string, XmlSerializer[]>();

        public SoapServer(Action<string> log)
        {
            _log = log ?? (_ => { });
        }

        /// <summary>Answers requests to a path ending in name + ".asmx" with contract's operations, done by handler.</summary>
        public void Add(string name, Type contract, object handler)
        {
            _services[name] = new KeyValuePair<Type, object>(contract, handler);
        }

        public void Start(string prefix)
        {
            _listener.Prefixes.Add(prefix);
            _listener.Start();
            Task.Run(AcceptLoop);
        }

        public void Dispose()
        {
            if (_listener.IsListening)
                _listener.Stop();
            _listener.Close();
        }

        async Task AcceptLoop()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext ctx;
                try
                {
                    ctx = await _listener.GetContextAsync().ConfigureAwait(false);
                }
                catch (Exception ex) when (ex is HttpListenerException || ex is ObjectDisposedException || ex is InvalidOperationException)
                {
                    return;
                }
                // One request at a time, so that the records change in the order the calls come.
                lock (_services)
                    Handle(ctx);
            }
        }

        void Handle(HttpListenerContext ctx)
        {
            string path = ctx.Request.Url.AbsolutePath;
            string service = Path.GetFileNameWithoutExtension(path);
            string operation = (ctx.Request.Headers["SOAPAction"] ?? "").Trim('"');
            operation = operation.Substring(operation.LastIndexOf('/') + 1);
            _log(ctx.Request.HttpMethod + " " + path + " " + operation);
            try
            {
                KeyValuePair<Type, object> target;
                if (!path.EndsWith(".asmx", StringComparison.OrdinalIgnoreCase) || !_services.TryGetValue(service, out target))
                {
                    Reply(ctx, 404, "text/plain", "No service at " + path);
                    return;
                }
                if (ctx.Request.HttpMethod != "POST")
                {
                    Reply(ctx, 200, "text/plain", service + " stand-in: POST SOAP 1.1 requests with a SOAPAction header.");
                    return;
                }
                Reply(ctx, 200, "text/xml; charset=utf-8", Invoke(target.Key, target.Value, operation, ctx.Request.InputStream));
            }
            catch (Exception ex)
            {
                if (ex is TargetInvocationException && ex.InnerException != null)
                    ex = ex.InnerException;
                _log("  fault: " + ex.Message);
                Reply(ctx, 500, "text/xml; charset=utf-8", Fault(ex.Message));
            }
        }

        string Invoke(Type contract, object handler, string operation, Stream body)
        {
            MethodInfo declared = contract.GetMethods().FirstOrDefault(m => m.Name == operation && m.IsDefined(typeof(SoapDocumentMethodAttribute), true));
            MethodInfo work = handler.GetType().GetMethod(operation);
            if (declared == null || work == null)
                throw new InvalidOperationException("Server did not recognize the value of HTTP Header SOAPAction: " + operation + ".");
            var soap = (SoapDocumentMethodAttribute)declared.GetCustomAttributes(typeof(SoapDocumentMethodAttribute), true)[0];
            XmlSerializer[] serializers = Serializers(contract, declared, soap);

            object[] arguments;
            using (XmlReader reader = XmlReader.Create(body, new XmlReaderSettings { IgnoreWhitespace = true }))
            {
                reader.ReadToFollowing("Body", SoapNamespace);
                reader.ReadStartElement();
                reader.MoveToContent();
                arguments = (object[])serializers[0].Deserialize(reader);
            }
            object result = work.Invoke(handler, arguments);

            var text = new StringBuilder();
            using (XmlWriter writer = XmlWriter.Create(text, new XmlWriterSettings { OmitXmlDeclaration = true }))
            {
                writer.WriteStartElement("soap", "Envelope", SoapNamespace);
                writer.WriteStartElement("soap", "Body", SoapNamespace);
                serializers[1].Serialize(writer, declared.ReturnType == typeof(void) ? new object[0] : new[] { result });
                writer.WriteEndElement();
                writer.WriteEndElement();
            }
            return text.ToString();
        }

        /// <summary>The request and response serializers of an operation, imported as the client imports them.</summary>
        XmlSerializer[] Serializers(Type contract, MethodInfo declared, SoapDocumentMethodAttribute soap)
        {
            XmlSerializer[] found;
            string key = contract.FullName + "." + declared.Name;
            if (_serializers.TryGetValue(key, out found))
                return found;
            var importer = new XmlReflectionImporter();
            XmlReflectionMember[] input = declared.GetParameters().Select(p => new XmlReflectionMember
            {
                MemberName = p.Name,
                MemberType = p.ParameterType,
                XmlAttributes = new XmlAttributes(p),
            }).ToArray();
            XmlReflectionMember[] output = declared.ReturnType == typeof(void)
                ? new XmlReflectionMember[0]
                : new[] { new XmlReflectionMember
                {
                    MemberName = declared.Name + "Result",
                    MemberType = declared.ReturnType,
                    XmlAttributes = new XmlAttributes(declared.ReturnTypeCustomAttributes),
                } };
            XmlMembersMapping request = importer.ImportMembersMapping(declared.Name, soap.RequestNamespace, input, true);
            XmlMembersMapping response = importer.ImportMembersMapping(declared.Name + "Response", soap.ResponseNamespace, output, true);
            found = XmlSerializer.FromMappings(new XmlMapping[] { request, response });
            _serializers[key] = found;
            return found;
        }

        static string Fault(string message)
        {
            var text = new StringBuilder();
            using (XmlWriter writer = XmlWriter.Create(text, new XmlWriterSettings { OmitXmlDeclaration = true }))
            {
                writer.WriteStartElement("soap", "Envelope", SoapNamespace);
                writer.WriteStartElement("soap", "Body", SoapNamespace);
                writer.WriteStartElement("soap", "Fault", SoapNamespace);
                writer.WriteElementString("faultcode", "soap:Server");
                writer.WriteElementString("faultstring", message);
                writer.WriteEndElement();
                writer.WriteEndElement();
                writer.WriteEndElement();
            }
            return text.ToString();
        }

        static void Reply(HttpListenerContext ctx, int status, string contentType, string text)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(text);
            ctx.Response.StatusCode = status;
            ctx.Response.ContentType = contentType;
            ctx.Response.ContentLength64 = bytes.Length;
            ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
            ctx.Response.Close();
        }
    }
}
