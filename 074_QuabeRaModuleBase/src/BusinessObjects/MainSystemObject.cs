/*
 * Provides one shared system record: the Instance getter asks a session from the registered
 * connection manager for a stored MainSystemObject, creates a new one when none comes back, and
 * caches the result in a static field that every later call returns.
 */
using DevExpress.Xpo;
using QuabeRa.Core.BusinessObjects;
using QuabeRa.Core.Interfaces;
using QuabeRa.Data.Interfaces;
using QuabeRa.Utils.Attributes;
using QuabeRa.Utils.Repository;

namespace QuabeRa.ModuleBase.BusinessObjects
{
    [Singleton]
    [MapInheritance(MapInheritanceType.OwnTable)]
    public class MainSystemObject : SystemObjectBase
    {
        public MainSystemObject() : base() { }
        public MainSystemObject(Session session) : base(session) { }

        static MainSystemObject instance;

        public static ISystemObject Instance
        {
            get
            {
                if (instance == null)
                {
                    IDbSession session = TypeRepository.GetItem<IConnectionManager>().GetSession<MainSystemObject>();
                    instance = session.GetObject<MainSystemObject>("");
                    // When the session finds no stored record, a new object is created, so this
                    // path never leaves instance null.
                    if (instance == null)
                    {
                        instance = session.GetNewObject<MainSystemObject>();
                    }
                }
                return instance;
            }
        }
    }
}
