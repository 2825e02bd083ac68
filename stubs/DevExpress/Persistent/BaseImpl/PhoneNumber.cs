// Stand-in for DevExpress, which no registry serves: a phone number with its kind.
using DevExpress.Xpo;

namespace DevExpress.Persistent.BaseImpl
{
    public class PhoneNumber : BaseObject
    {
        public PhoneNumber(Session session)
            : base(session)
        {
        }
    }
}
