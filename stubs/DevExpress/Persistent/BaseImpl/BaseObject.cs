// Stand-in for DevExpress, which no registry serves: a persistent object with a Guid key that is set on creation; its properties are set with SetProperty.
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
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

        /// <summary>Sets the field and tells of the change under the calling property's name.</summary>
        protected bool SetProperty<T>(ref T propertyValueHolder, T newValue, [CallerMemberName] string propertyName = null)
        {
            return SetPropertyValue(propertyName, ref propertyValueHolder, newValue);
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
