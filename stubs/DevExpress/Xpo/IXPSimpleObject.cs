// Stand-in for DevExpress, which no registry serves: an object that belongs to a session and has class metadata.
using DevExpress.Xpo.Metadata;

namespace DevExpress.Xpo
{
    public interface IXPSimpleObject
    {
        Session Session { get; }

        XPClassInfo ClassInfo { get; }
    }
}
