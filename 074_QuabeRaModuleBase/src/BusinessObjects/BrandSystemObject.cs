/*
 * Keeps one cached BrandSystemObject in a static field and builds it lazily on the first read of
 * Instance.
 */
using DevExpress.Xpo;
using QuabeRa.ModuleBase.Interfaces;
using QuabeRa.Core.Interfaces;
using QuabeRa.Utils.Attributes;
using QuabeRa.Data.Interfaces;
using QuabeRa.Utils.Repository;

namespace QuabeRa.ModuleBase.BusinessObjects
{
    [Singleton]
    [MapInheritance(MapInheritanceType.ParentTable)]
    public class BrandSystemObject : SystemObjectBase, IBrandSystemObject
    {
        private static BrandSystemObject instance;
        public static ISystemObject Instance
        {
            get
            {
                // On first access this asks the connection manager for a session and tries to load
                // the stored object. It creates a new one only when the load returns null. Later
                // reads reuse the cached instance and skip the database.
                if (instance == null)
                {
                    IDbSession session = TypeRepository.GetItem<IConnectionManager>().GetSession();
                    instance = session.GetObject<BrandSystemObject>("");
                    if (instance == null)
                    {
                        instance = session.GetNewObject<BrandSystemObject>();
                    }
                }
                return instance;
            }
        }

        public BrandSystemObject() { }
        public BrandSystemObject(Session session) : base(session) { }
    }
}
