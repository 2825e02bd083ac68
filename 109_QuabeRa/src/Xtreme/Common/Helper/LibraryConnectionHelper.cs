/*
 * Provides XPO units of work over a library database file kept under the user's local application
 * data folder. A shared instance opens one default session in its constructor. GetSession opens a
 * fresh session on the same path on each call.
 */
using DevExpress.Xpo;
using System;
using System.IO;
using QuabeRa.Data;
using QuabeRa.Diagram.Core.Interfaces;

namespace QuabeRa.Xtreme.Common.Helper
{
    public class LibraryConnectionHelper: ILibraryConnection
    {
        QuabeRa.Data.Interfaces.IConnection connection;

        UnitOfWork session;

        const string LocalFolder = @"\QuabeRa\Xtreme";

        const string Database = @"xtremelib.xlib";

        private static LibraryConnectionHelper instance;

        public static LibraryConnectionHelper Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new LibraryConnectionHelper();
                }
                return instance;
            }
        }

        /// <summary>
        /// get or set the data location
        /// </summary>
        public string DataLocation { get; set; }

        

        /// <summary>
        /// The session is opened eagerly, so the first access to Instance also opens the database.
        /// </summary>
        public LibraryConnectionHelper()
        {
            string location = @GetDataPath();
            session =  Data.Helper.ConnectionHelper.GetSession(location,true,"");
        }

        private string GetDataPath()
        {
            string appdata = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
            // LocalFolder starts with a backslash, so plain concatenation gives
            // "<appdata>\QuabeRa\Xtreme\xtremelib.xlib".
            string location = appdata + Path.Combine(LocalFolder, Database);
            return location;
        }

        public UnitOfWork DefaultSession
        {
            get { return session; }
        }

        public UnitOfWork GetSession()
        {
          // Each call returns a new session, separate from DefaultSession; the helper keeps no
          // reference to it.
          return  Data.Helper.ConnectionHelper.GetSession(@GetDataPath(), true, "");
        }
    }
}
