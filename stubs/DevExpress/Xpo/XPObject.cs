// Stand-in for DevExpress, which no registry serves: a persistent object with an integer key the session numbers on save.
using System.ComponentModel;

namespace DevExpress.Xpo
{
    [NonPersistent]
    public class XPObject : XPCustomObject
    {
        private int oid;

        public XPObject(Session session)
            : base(session)
        {
        }

        public XPObject()
        {
        }

        [Key(true), Persistent("OID"), Browsable(false)]
        public int Oid
        {
            get { return oid; }
            set { SetPropertyValue("Oid", ref oid, value); }
        }
    }
}
