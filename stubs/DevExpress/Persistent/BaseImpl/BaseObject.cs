// Stand-in for DevExpress, which no registry serves: a persistent object with a Guid key that is set on creation.
using System;
using System.ComponentModel;
using DevExpress.Xpo;

namespace DevExpress.Persistent.BaseImpl
{
    [NonPersistent]
    public class BaseObject : XPCustomObject
    {
        [Persistent("Oid"), Key(true), Browsable(false)]
        private Guid oid;

        public BaseObject(Session session)
            : base(session)
        {
        }

        [PersistentAlias("oid"), Browsable(false)]
        public Guid Oid
        {
            get { return oid; }
        }

        public override void AfterConstruction()
        {
            base.AfterConstruction();
            oid = Guid.NewGuid();
        }
    }
}
