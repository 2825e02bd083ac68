// Stand-in for DevExpress, which no registry serves: a persistent object whose class declares its own key.
namespace DevExpress.Xpo
{
    [NonPersistent, DeferredDeletion(true)]
    public class XPCustomObject : XPBaseObject
    {
        public XPCustomObject(Session session)
            : base(session)
        {
        }

        public XPCustomObject()
        {
        }
    }
}
