// Stand-in for DevExpress, which no registry serves: an organization.
using DevExpress.Xpo;

namespace DevExpress.Persistent.BaseImpl
{
    public class Organization : BaseObject
    {
        public Organization(Session session)
            : base(session)
        {
        }
    }
}
