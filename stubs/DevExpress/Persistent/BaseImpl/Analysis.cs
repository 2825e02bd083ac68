// Stand-in for DevExpress, which no registry serves: a saved pivot analysis.
using DevExpress.Xpo;

namespace DevExpress.Persistent.BaseImpl
{
    public class Analysis : BaseObject
    {
        public Analysis(Session session)
            : base(session)
        {
        }
    }
}
