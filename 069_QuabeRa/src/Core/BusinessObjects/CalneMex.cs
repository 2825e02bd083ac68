using DevExpress.Xpo;
using QuabeRa.Core.Attributes;
using System;
using System.ComponentModel;
using System.Reflection;
using System.Runtime.CompilerServices;
using QuabeRa.Data.Helper;
using QuabeRa.Data.Interfaces;
using QuabeRa.Data.Sessions;

namespace QuabeRa.Core.BusinessObjects
{
    /// <summary>
    /// Root of the persistent objects of the designer and its modules: the Guid key and the
    /// display text of the builder's CalneMex, plus the IDatabaseObject contract (its session
    /// wrapper, save, delete, clone, timestamps and change tracking).
    /// </summary>
    public abstract class CalneMex : QuabeRa.Builder.Core.BusinessObjects.CalneMex, IDatabaseObject
    {
        private DateTime _CreateTimestamp;
        private DateTime _UpdateTimestamp;

        public CalneMex(Session session) : base(session) { }

        public CalneMex() : base(null) { }

        public event EventHandler OnSavingEvent;

        /// <summary>
        /// The IDbSession that wraps this object's unit of work; null when the object lives in a
        /// session that is not an XpoUnitOfWork.
        /// </summary>
        [Browsable(false)]
        public IDbSession DbSession
        {
            get
            {
                if (Session is XpoUnitOfWork unitOfWork)
                    return unitOfWork.DbSession ?? new XpoSession(unitOfWork);
                return null;
            }
        }

        [Browsable(false)]
        public string ObjectId => Oid.ToString();

        [Browsable(false)]
        public string Id => ObjectId;

        [Browsable(false)]
        [NonPersistent]
        public bool ObjectChanged { get; set; }

        [Browsable(false)]
        public DateTime CreateTimestamp
        {
            get { return _CreateTimestamp; }
            set { SetPropertyValue("CreateTimestamp", ref _CreateTimestamp, value); }
        }

        [Browsable(false)]
        public DateTime UpdateTimestamp
        {
            get { return _UpdateTimestamp; }
            set { SetPropertyValue("UpdateTimestamp", ref _UpdateTimestamp, value); }
        }

        /// <summary>
        /// Sets the field and raises the change notifications under the calling property's name.
        /// </summary>
        protected bool SetProperty<T>(ref T field, T value, [CallerMemberName] string propertyName = null)
        {
            return SetPropertyValue(propertyName, ref field, value);
        }

        /// <summary>
        /// A new object takes the default values that its class names (a designed form's, PropertyDefaultValueAttribute):
        /// each text converted to its member's type; the member is the property name with spaces removed.
        /// </summary>
        public override void AfterConstruction()
        {
            base.AfterConstruction();
            foreach (PropertyDefaultValueAttribute value in GetType().GetCustomAttributes(typeof(PropertyDefaultValueAttribute), true))
            {
                PropertyInfo property = GetType().GetProperty(value.PropertyName.Replace(" ", ""));
                property?.SetValue(this, TypeDescriptor.GetConverter(property.PropertyType).ConvertFromInvariantString(value.PropertyValue));
            }
        }

        protected override void OnChanged(string propertyName, object oldValue, object newValue)
        {
            base.OnChanged(propertyName, oldValue, newValue);
            if (!IsLoading)
                ObjectChanged = true;
        }

        protected override void OnSaving()
        {
            base.OnSaving();
            if (IsNew())
                CreateTimestamp = DateTime.Now;
            UpdateTimestamp = DateTime.Now;
            OnSavingEvent?.Invoke(this, EventArgs.Empty);
        }

        public object GetKey() => Oid;

        public void SetKey(object key)
        {
            ClassInfo.KeyProperty.SetValue(this, key is Guid guid ? guid : new Guid(key.ToString()));
        }

        public bool IsNew() => Session.IsNewObject(this);

        public bool HasChanges() => ObjectChanged || IsNew();

        /// <summary>
        /// Saves the object; with commit the unit of work writes it at once, without it a later
        /// commit on the session writes it.
        /// </summary>
        public void SaveChanges(bool commit = true)
        {
            Save();
            if (commit && Session is UnitOfWork unitOfWork)
                unitOfWork.CommitChanges();
            ObjectChanged = false;
        }

        public void SaveChanges()
        {
            SaveChanges(true);
        }

        public void CancelChanges()
        {
            Reload();
            ObjectChanged = false;
        }

        public bool IsDisposed() => Session.IsDisposed;

        public void DeleteObject()
        {
            Delete();
            if (Session is UnitOfWork unitOfWork)
                unitOfWork.CommitChanges();
        }

        /// <summary>
        /// Copies the object into the target session; references and collections only when
        /// includeReferences is set.
        /// </summary>
        public virtual object Clone(IDbSession session, bool sync = false, bool includeReferences = false)
        {
            return new XpoCloneHelper((IXpoSession)session).Clone(this, sync, includeReferences);
        }
    }
}
