// Stand-in for DevExpress, which no registry serves: a kind of phone number.
using DevExpress.Xpo;

namespace DevExpress.Persistent.BaseImpl
{
    public class PhoneType : BaseObject
    {
        public PhoneType(Session session)
            : base(session)
        {
        }
    }
}
