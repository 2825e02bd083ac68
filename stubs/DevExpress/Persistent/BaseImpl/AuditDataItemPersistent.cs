// Stand-in for DevExpress, which no registry serves: the stored record of one audited change (the audit trail's persistent class).
using DevExpress.Xpo;

namespace DevExpress.Persistent.BaseImpl
{
    public class AuditDataItemPersistent : BaseObject
    {
        public AuditDataItemPersistent(Session session)
            : base(session)
        {
        }
    }
}
