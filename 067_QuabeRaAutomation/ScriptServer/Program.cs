using System;
using System.Configuration;
using System.IO;
using System.Threading;
using QuabeRa.Automation.Browser;
using QuabeRa.Automation.Core.Servers;
using QuabeRa.Core.Collections;
using QuabeRa.Data.ConnectionManagers;
using QuabeRa.Data.Connections;
using QuabeRa.Data.Interfaces;
using QuabeRa.Data.Sessions;
using QuabeRa.Utils.Repository;

namespace QuabeRa.Automation.ScriptServer
{
    /// <summary>
    /// The automation server, as the Automation Server item (075) starts it: ScriptServer.exe from the
    /// working folder, without arguments. ScriptServer.exe.config names the base address and the
    /// database (folder, taken from the working folder when relative, and file name). It opens that
    /// database, starts the automation server at the base address (a host for each active script, the
    /// scheduler and the object-request listener) and runs until stopped (Enter, or the end of
    /// standard input). The scripts' sequences get their object spaces from that database and a
    /// headless browser.
    /// </summary>
    public static class Program
    {
        public static int Main()
        {
            string baseUri = ConfigurationManager.AppSettings["BaseAddress"];
            string dataFolder = Path.GetFullPath(ConfigurationManager.AppSettings["DataFolder"]);
            string database = ConfigurationManager.AppSettings["Database"];
            TypeRepository.Register<IConnectionManager>(typeof(VistaConnectionManager));
            TypeRepository.Register<IConnection>(typeof(VistaConnection));
            TypeRepository.Register<IDbSession>(typeof(XpoSession));
            TypeRepository.Register<ISyncList>(typeof(XpoList<>));
            TypeRepository.GetItem<IConnectionManager>().SetConnection(dataFolder, database, "", "", true);
            // What the scripts' sequences open: the object space for record actions and the browser (headless here).
            TypeRepository.Register<QuabeRa.Core.Interfaces.IApplicationObjectSpace>(typeof(ServerObjectSpaces));
            TypeRepository.Register<QuabeRa.Core.Interfaces.IAutomationBrowser>(typeof(HeadlessBrowser));

            var server = AutomationServer.Instance(baseUri);
            server.CustomHandleException += (sender, e) => Console.Error.WriteLine(e.Exception.Message);
            server.Start();
            Console.WriteLine("Automation server started at " + baseUri);
            var stop = new ManualResetEvent(false);
            Console.CancelKeyPress += (sender, e) => { e.Cancel = true; stop.Set(); };
            new Thread(() => { Console.In.ReadLine(); stop.Set(); }) { IsBackground = true }.Start();
            stop.WaitOne();
            server.Dispose();
            return 0;
        }
    }
}
