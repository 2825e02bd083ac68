using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

/// <summary>
/// A test's own stand-in for the store web service: an HttpListener on a free localhost port that
/// answers each SOAP call with the result element the test gives for the operation, and keeps
/// what was asked.
/// </summary>
public sealed class LocalSoapEndpoint : IDisposable
{
    readonly HttpListener _http = new HttpListener();
    readonly Func<string, string> _resultFor;
    readonly Thread _thread;

    /// <param name="resultFor">For an operation name, the XML of its result element, e.g.
    /// &lt;GetItemResult xmlns="http://tempuri.org/Schema.xsd"&gt;...&lt;/GetItemResult&gt;.</param>
    public LocalSoapEndpoint(Func<string, string> resultFor)
    {
        _resultFor = resultFor;
        var probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        Port = ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();
        _http.Prefixes.Add(string.Format("http://localhost:{0}/SgStoreService/", Port));
        _http.Start();
        _thread = new Thread(Serve) { IsBackground = true };
        _thread.Start();
    }

    public int Port { get; private set; }

    /// <summary>The operation names and request bodies, in the order they came.</summary>
    public List<KeyValuePair<string, string>> Calls { get; } = new List<KeyValuePair<string, string>>();

    public string Url(string service)
    {
        return string.Format("http://localhost:{0}/SgStoreService/{1}.asmx", Port, service);
    }

    void Serve()
    {
        while (_http.IsListening)
        {
            HttpListenerContext ctx;
            try { ctx = _http.GetContext(); }
            catch (Exception) { return; }
            string op = (ctx.Request.Headers["SOAPAction"] ?? "").Trim('"').Replace("http://tempuri.org/", "");
            string body;
            using (var r = new StreamReader(ctx.Request.InputStream))
                body = r.ReadToEnd();
            lock (Calls)
                Calls.Add(new KeyValuePair<string, string>(op, body));
            byte[] reply = Encoding.UTF8.GetBytes(
                "<?xml version=\"1.0\" encoding=\"utf-8\"?>" +
                "<soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body>" +
                "<" + op + "Response xmlns=\"http://tempuri.org/\">" + _resultFor(op) + "</" + op + "Response>" +
                "</soap:Body></soap:Envelope>");
            ctx.Response.ContentType = "text/xml; charset=utf-8";
            ctx.Response.ContentLength64 = reply.Length;
            ctx.Response.OutputStream.Write(reply, 0, reply.Length);
            ctx.Response.Close();
        }
    }

    public void Dispose()
    {
        _http.Close();
    }
}
