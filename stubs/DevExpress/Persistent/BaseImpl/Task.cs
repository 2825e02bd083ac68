// Stand-in for DevExpress, which no registry serves: a task.
using DevExpress.Xpo;

namespace DevExpress.Persistent.BaseImpl
{
    public class Task : BaseObject
    {
        public Task(Session session)
            : base(session)
        {
        }
    }
}
