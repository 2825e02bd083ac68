// Stand-in for DevExpress, which no registry serves: a persistent object whose class declares its own key, without
// deferred deletion or locking.
namespace DevExpress.Xpo
{
    [NonPersistent]
    public class XPLiteObject : XPBaseObject
    {
        public XPLiteObject(Session session)
            : base(session)
        {
        }

        public XPLiteObject()
        {
        }
    }
}
