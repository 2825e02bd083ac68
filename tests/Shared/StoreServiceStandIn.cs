using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text.RegularExpressions;

/// <summary>
/// The store web service stand-in (stubs/SgStoreService) started in the test's process on a free
/// localhost port, over its example data folder; it keeps the operations called, in order.
/// </summary>
public sealed class StoreServiceStandIn : IDisposable
{
    readonly IDisposable _server;
    readonly List<string> _calls = new List<string>();

    public StoreServiceStandIn()
    {
        var probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        Port = ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();
        _server = SgStoreService.Program.Start(string.Format("http://localhost:{0}/", Port),
            Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data"), Log);
    }

    public int Port { get; private set; }

    /// <summary>The operations called so far, in the order they came.</summary>
    public string[] Calls
    {
        get { lock (_calls) return _calls.ToArray(); }
    }

    public string Url(string service)
    {
        return string.Format("http://localhost:{0}/SgStoreService/{1}.asmx", Port, service);
    }

    void Log(string line)
    {
        Match call = Regex.Match(line, @"^POST \S+ (\w+)$");
        if (call.Success)
            lock (_calls)
                _calls.Add(call.Groups[1].Value);
    }

    public void Dispose()
    {
        _server.Dispose();
    }
}
