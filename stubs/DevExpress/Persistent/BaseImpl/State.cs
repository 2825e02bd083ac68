// Stand-in for DevExpress, which no registry serves: a state or province.
using DevExpress.Xpo;

namespace DevExpress.Persistent.BaseImpl
{
    public class State : BaseObject
    {
        public State(Session session)
            : base(session)
        {
        }
    }
}
