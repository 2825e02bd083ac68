using System;
using System.IO;
using QuabeRa.Core.Collections;
using QuabeRa.Data.ConnectionManagers;
using QuabeRa.Data.Connections;
using QuabeRa.Data.Interfaces;
using QuabeRa.Data.Sessions;
using QuabeRa.Utils.Repository;

namespace QuabeRa.Office.Tests
{
    /// <summary>
    /// A QuabeRa database of its own in a new folder, reached through the connection manager as
    /// the document modules reach it (VistaDB stand-in over SQLite).
    /// </summary>
    public static class QuabeRaOfficeDatabase
    {
        public static IConnectionManager Open()
        {
            string folder = Path.Combine(Path.GetTempPath(), "quabera-office-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            TypeRepository.Register<IConnectionManager>(typeof(VistaConnectionManager), true);
            TypeRepository.Register<IConnection>(typeof(VistaConnection));
            TypeRepository.Register<IDbSession>(typeof(XpoSession));
            TypeRepository.Register<ISyncList>(typeof(XpoList<>));
            var manager = TypeRepository.GetItem<IConnectionManager>();
            manager.SetConnection(folder, "office.cysalin", string.Empty, string.Empty, true);
            return manager;
        }
    }
}
