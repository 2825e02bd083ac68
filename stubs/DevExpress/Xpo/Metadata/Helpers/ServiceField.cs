// Stand-in for DevExpress, which no registry serves: a member that XPO adds for its own bookkeeping (lock, deletion, type); copying code skips it.
using System.Reflection;

namespace DevExpress.Xpo.Metadata.Helpers
{
    public class ServiceField : XPMemberInfo
    {
        internal ServiceField(XPClassInfo owner, FieldInfo field)
            : base(owner, field)
        {
        }
    }
}
