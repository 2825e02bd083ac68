/*
 * Abstract base for scheduler events that gives subclasses two change-aware setters.
 * MapInheritance(ParentTable) stores subclass fields in the parent class's table.
 */
using DevExpress.Xpo;
using DevExpress.Persistent.BaseImpl;
using DevExpress.Persistent.Base;
using QuabeRa.Core.Interfaces;
using QuabeRa.Data.Interfaces;
using System.Runtime.CompilerServices;

namespace QuabeRa.Core.BusinessObjects
{
    [MapInheritance(MapInheritanceType.ParentTable)]
    public abstract class TigerEventObjectBase : Event
    {
        public TigerEventObjectBase(Session session) : base(session) { }

        /// <summary>
        /// Used by properties with no backing field. It reads the current value by reflecting on
        /// the caller's property name and, only when the value differs, stores it via XPO and
        /// raises OnChanged.
        /// </summary>
        protected void SetProperty<TValue>(TValue value, [CallerMemberName] string propertyName = null)
        {
            if (!Equals((TValue)this.GetType().GetProperty(propertyName).GetValue(this), value))
            {
                this.SetPropertyValue(propertyName, value);
                OnChanged(propertyName);
            }
        }
        protected void SetProperty<TValue>(ref TValue valueHolder, TValue value, [CallerMemberName] string propertyName = null)
        {
            if (!Equals(valueHolder, value))
            {
                this.SetPropertyValue(propertyName, ref valueHolder, value);
                OnChanged(propertyName);
            }
        }
    }
}
