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

        /// <summary>When a new object gets its key: on construction (the default) or when first saved.</summary>
        public static OidInitializationMode OidInitializationMode { get; set; } = OidInitializationMode.AfterConstruction;

        public override void AfterConstruction()
        {
            base.AfterConstruction();
            if (OidInitializationMode == OidInitializationMode.AfterConstruction)
                oid = Guid.NewGuid();
        }

        protected override void OnSaving()
        {
            base.OnSaving();
            if (oid == Guid.Empty)
                oid = Guid.NewGuid();
        }
    }
}
