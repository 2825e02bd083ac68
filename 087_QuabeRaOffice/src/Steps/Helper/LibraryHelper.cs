/*
 * Opens the step-library database and reads its top-level manual sections. GetLibrarySession gets
 * the configuration and connection manager from TypeRepository and opens the file named by
 * DatabaseName in the configured storage directory. GetSections queries a session for sections
 * with no parent, sorted by Index.
 */
using System;
using DevExpress.Xpo;
using QuabeRa.Data.Interfaces;
using QuabeRa.Office.Steps.Business;
using QuabeRa.Office.Steps.Interfaces;
using QuabeRa.Utils.Repository;

namespace QuabeRa.Office.Steps.Helper
{
    public class LibraryHelper
    {
        public LibraryHelper()
        {
        }

        public static string DatabaseName
        {
            get
            {
                return "steplibrary.lib";
            }
        }

        public static IDbSession GetLibrarySession()
        {
            var config = TypeRepository.GetItem<ISoftwareConfiguration>();

            // The session is opened for the configured user and profile; the final true is passed
            // through to GetSession as it stands.
            return TypeRepository.GetItem<IConnectionManager>()
                .GetSession(config.StorageDirectory(), LibraryHelper.DatabaseName, config.UserName, config.Profile, true);
        }

        public static ISyncList<IManualSection> GetSections(IDbSession session)
        {
            // Only sections whose Parent is null or empty count, so this returns the roots and not
            // their nested sections.
            var objects = session.GetObjects<IManualSection>("IsNullOrEmpty(Parent)", true);
            // Sorts the returned list in place by ascending Index before it is handed back.
            objects.SortAscending("Index");

            return objects;
        }
    }
}
