/*
 * Abstract XPO base class for module objects. It gives each object a Guid key and a
 * self-referencing parent/children tree. Its save and cancel helpers act on the whole session
 * transaction. It raises PropertyChanged from XPO's own change notifications. Subclasses add
 * persistent properties. SaveChanges commits the session, and OnSaved then reloads the object.
 */
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using System;
using System.ComponentModel;
using QuabeRa.Core.Interfaces;

namespace QuabeRa.ModuleBase.BusinessObjects
{
    /// <summary>
    /// BaseObject that implements INotifyPropertyChanged
    /// implements parent-children hierarchy
    /// </summary>
    public abstract class ModuleObjectBase : XPCustomObject, INotifyPropertyChanged
    {
        Guid _Oid;

        public ModuleObjectBase() { }
        public ModuleObjectBase(Session session) : base(session) { }
        public override void AfterConstruction()
        {
            base.AfterConstruction();
            // AfterConstruction runs for newly created objects, not for objects loaded from the
            // database, so each new row gets a fresh Guid before its first save.
            this._Oid = System.Guid.NewGuid();
        }

        [KeyAttribute(AutoGenerate = true)]
        [Browsable(false)]
        public Guid Oid
        {
            get
            {
                return _Oid;
            }
            set
            {
                SetPropertyValue<Guid>("Oid", ref _Oid, value);
            }
        }

        /// <summary>
        /// Recomputed from Oid on every read, in the default Guid text format with hyphens.
        /// </summary>
        public string Id
        {
            get
            {
                return this.Oid.ToString();
            }
        }

        ModuleObjectBase _Parent;
        /// <summary>
        /// Both ends use the name "Parent-Children". That shared name is how XPO pairs Parent with
        /// the Children collection below.
        /// </summary>
        [AssociationAttribute("Parent-Children")]
        public ModuleObjectBase Parent
        {
            get { return _Parent; }
            set { SetPropertyValue<ModuleObjectBase>("Parent", ref _Parent, value); }
        }

        /// <summary>
        /// Aggregated makes the children part of the parent, so deleting a parent also deletes its
        /// children.
        /// </summary>
        [AggregatedAttribute, AssociationAttribute("Parent-Children")]
        public XPCollection<ModuleObjectBase> Children
        {
            get { return GetCollection<ModuleObjectBase>("Children"); }
        }
        public bool IsNew()
        {
            return Session.IsNewObject(this);
        }
        public bool HasChanges()
        {
            // Returns true, if a change was made.
            return Session.IsObjectToSave(this);
        }
        /// <summary>
        /// Save marks this object for saving. CommitTransaction then writes every pending change in
        /// this session, not only this object's changes.
        /// </summary>
        public void SaveChanges()
        {
            this.Save();
            Session.CommitTransaction();
        }
        /// <summary>
        /// Discards all uncommitted changes in the session, including changes to other objects that
        /// share it.
        /// </summary>
        public void CancelChanges()
        {
            Session.RollbackTransaction();
        }

        /// <summary>
        /// Reloads right after a save so the in-memory fields match what the database now holds.
        /// </summary>
        protected override void OnSaved()
        {
            base.OnSaved();
            Reload();
        }

        protected override void OnSaving()
        {
            base.OnSaving();
        }

        protected override void OnDeleted()
        {
            base.OnDeleted();
        }

        protected override void OnDeleting()
        {
            base.OnDeleting();
        }

        #region INotifyPropertyChanged
        public event PropertyChangedEventHandler PropertyChanged;
        
        protected void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Every XPO property change also raises PropertyChanged with the same property name, so
        /// controls bound through INotifyPropertyChanged update.
        /// </summary>
        protected override void OnChanged(string propertyName, object oldValue, object newValue)
        {
            base.OnChanged(propertyName, oldValue, newValue);
            OnPropertyChanged(propertyName);
        }
        #endregion

        /// <summary>
        /// Returns object with Oid with guid
        /// </summary>
        /// <typeparam name="T">Type</typeparam>
        /// <param name="guid">Guid</param>
        /// <param name="session">Request session</param>
        /// <returns></returns>
        public static T GetObject<T>(string guid, Session session)
        {
            // new Guid throws when guid is null or is not valid Guid text. FindObject returns null
            // when no row matches.
            CriteriaOperator c = new BinaryOperator(nameof(Oid), new Guid(guid));
            return session.FindObject<T>(c);
        }

        /// <summary>
        /// Checks if the object is invalidated (deleted or disposed)
        /// </summary>
        /// <returns></returns>
        public bool IsDisposed()
        {
            // Reads XPO's invalidation flag through the explicit interface, because the class does
            // not expose it directly.
            return ((DevExpress.Xpo.IXPInvalidateableObject)this).IsInvalidated;
        }
    }
}
