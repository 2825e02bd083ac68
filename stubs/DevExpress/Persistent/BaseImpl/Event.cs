// Stand-in for DevExpress, which no registry serves: a scheduler event: subject, description, start, end, all-day flag.
using DevExpress.Xpo;

namespace DevExpress.Persistent.BaseImpl
{
    public class Event : BaseObject
    {
        public Event(Session session)
            : base(session)
        {
        }
    }
}
