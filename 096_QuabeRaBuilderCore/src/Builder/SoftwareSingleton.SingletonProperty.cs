/*
 * Static holder for the one Software record and the XPO session it was loaded from, along with two
 * layout flags that both start as true. LoadSoftware must run before Singleton is used or
 * SaveSoftware is called, because both depend on the fields it sets.
 */
using QuabeRa.Builder.Core.BusinessObjects;
using DevExpress.Xpo;
namespace QuabeRa.Builder.Core.Builder
{
    public sealed class SoftwareSingleton
    {
        /// <summary>
        /// Stays null until LoadSoftware runs, and also after it if no Software object exists.
        /// </summary>
        static Software softwareSingleton;
        static DevExpress.Xpo.Session softwareSession;

        public static System.Reflection.Assembly assembly { get; set; }
        public static Software Singleton
        {
            get
            {
                return softwareSingleton;
            }
        }
        private static bool _CustomizeLayout=true;
        public static bool CustomizeLayout
        {
            get { return _CustomizeLayout; }
            set { _CustomizeLayout = value; }
        }
        private static bool _EditModel=true;
        public static bool EditModel
        {
            get { return _EditModel; }
            set { _EditModel = value; }
        }
        /// <summary>
        /// Keeps the session for later saves and takes the first Software found, since the criteria
        /// passed is null.
        /// </summary>
        public static void LoadSoftware(DevExpress.Xpo.Session session)
        {
            
            softwareSession = session;
            softwareSingleton = session.FindObject<Software>(null);

        }

        /// <summary>
        /// Saves through the same session that loaded the object.
        /// </summary>
        public static void SaveSoftware()
        {
            softwareSession.Save(softwareSingleton);
        }

    }
}
