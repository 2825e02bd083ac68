using DevExpress.Xpo;
using QuabeRa.Builder.Core.BusinessObjects;
using QuabeRa.Builder.Core.Factory;

namespace QuabeRa.Core.Builder
{
    /// <summary>
    /// The software singleton under the name 069's start-up utilities and detail items (and 097's
    /// forms) use. It derives from QuabeRa.Builder.Core.Builder.SoftwareSingleton (096), so Software,
    /// Datalocation, SoftwareName and the other settings are the same ones under both names; this
    /// class adds the licence record (CYSALIN) and the branding (Brander) of the database.
    /// </summary>
    public class SoftwareSingleton : QuabeRa.Builder.Core.Builder.SoftwareSingleton
    {
        private static CYSALIN cysalinSingleton;
        private static Brander branderSingleton;

        /// <summary>The licence and trial record of the database at Datalocation; null before LoadCYSALIN.</summary>
        public static CYSALIN CYSALIN
        {
            get { return cysalinSingleton; }
        }

        /// <summary>The branding of the designed software; null before LoadBrander.</summary>
        public static Brander Brander
        {
            get { return branderSingleton; }
        }

        /// <summary>
        /// Reads the licence record from the database at Datalocation. Like LoadSoftware, the first
        /// record is used, and a new one is saved at once when there is none.
        /// </summary>
        public static void LoadCYSALIN()
        {
            Session session = OpenSession(Datalocation);
            cysalinSingleton = session.FindObject<CYSALIN>(null);
            if (cysalinSingleton == null)
            {
                cysalinSingleton = new CYSALIN(session);
                cysalinSingleton.Save();
            }
        }

        /// <summary>Reads the branding from the database at Datalocation.</summary>
        public static void LoadBrander()
        {
            LoadBrander(Datalocation);
        }

        /// <summary>Reads the branding from the database file at databasePath, creating it when there is none.</summary>
        public static void LoadBrander(string databasePath)
        {
            Session session = OpenSession(databasePath);
            branderSingleton = session.FindObject<Brander>(null);
            if (branderSingleton == null)
            {
                branderSingleton = new Brander(session);
                branderSingleton.Save();
            }
        }

        private static Session OpenSession(string databasePath)
        {
            Session session = new Session(new DevExpress.Xpo.Metadata.ReflectionDictionary());
            session.Connection = Connection.GetVistaDBConnection(databasePath);
            return session;
        }
    }
}
