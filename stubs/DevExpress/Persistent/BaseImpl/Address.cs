// Stand-in for DevExpress, which no registry serves: a postal address.
using DevExpress.Xpo;

namespace DevExpress.Persistent.BaseImpl
{
    public class Address : BaseObject
    {
        public Address(Session session)
            : base(session)
        {
        }
    }
}
