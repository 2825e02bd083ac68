// Stand-in for DevExpress, which no registry serves: a file stored in the database: its name and content.
using DevExpress.Xpo;

namespace DevExpress.Persistent.BaseImpl
{
    public class FileData : BaseObject
    {
        public FileData(Session session)
            : base(session)
        {
        }
    }
}
