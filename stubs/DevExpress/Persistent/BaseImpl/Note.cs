// Stand-in for DevExpress, which no registry serves: a note.
using DevExpress.Xpo;

namespace DevExpress.Persistent.BaseImpl
{
    public class Note : BaseObject
    {
        public Note(Session session)
            : base(session)
        {
        }
    }
}
