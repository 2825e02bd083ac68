/*
 * Persisted mind map document built on ContentStringObjectBase. OldMindmapObject holds the
 * document name and thumbnail as delayed properties, plus ruler and grid display settings.
 * OldMainMindmapObject adds name, description and category, along with helpers that delete or save
 * and then commit. The grid cell size defaults to 20 by 20 only when the object is created with a
 * session. Deleting relies on the session being a UnitOfWork, because the OnDeleted override casts
 * it and commits.
 */
using System.ComponentModel;
using System.Drawing;
using DevExpress.Xpo;
using QuabeRa.ModuleBase;
using QuabeRa.ModuleBase.BusinessObjects;
using QuabeRa.ModuleBase.Controllers;
using QuabeRa.Utils.Converters;

namespace QuabeRa.Modules.Mindmap.BusinessObjects
{
    public class OldMainMindmapObject : OldMindmapObject
    {
        public OldMainMindmapObject() : base() { }
        public OldMainMindmapObject(Session session) : base(session) { }

        private string _Name;
        public string Name
        {
            get { return _Name; }
            set {
                SetPropertyValue<string>("Name", ref _Name, value);
                OnPropertyChanged("Name");
            }
        }

        private string _Description;
        [Size(-1)]
        public string Description
        {
            get { return _Description; }
            set {
                SetPropertyValue<string>("Description", ref _Description, value);
                OnPropertyChanged("Description");
            }
        }

        private string _Category;
        public string Category
        {
            get { return _Category; }
            set { SetPropertyValue<string>("Category", ref _Category, value); }
        }

        /// <summary>
        /// After XPO marks the object deleted, the owning UnitOfWork is committed straight away;
        /// the session must be a UnitOfWork, or the cast throws InvalidCastException.
        /// </summary>
        protected override void OnDeleted() {
            base.OnDeleted();
            ((UnitOfWork)Session).CommitChanges();
        }
        /// <summary>
        /// Delete runs first, which also reaches the OnDeleted override above, and
        /// CommitTransaction follows.
        /// </summary>
        public void CommitDelete() {
            base.Delete();
            Session.CommitTransaction();
        }
        /// <summary>
        /// Saves the object and then commits its session's transaction in one call.
        /// </summary>
        public void CommitSave() {
            base.Save();
            Session.CommitTransaction();
        }
    }
    public class OldMindmapObject : ContentStringObjectBase
    {
        public OldMindmapObject() : base() { }
        /// <summary>
        /// Only this constructor sets the 20 by 20 grid; the parameterless one leaves both cell
        /// sizes at 0.
        /// </summary>
        public OldMindmapObject(Session session) : base(session) {
            GridCellHeight = 20d;
            GridCellWidth = 20d;
        }

        /// <summary>
        /// Delayed: the name, like the thumbnail bytes below, is read from the database on first
        /// access rather than when the object loads.
        /// </summary>
        [DelayedAttribute]
        public string DocumentName {
            get { return GetDelayedPropertyValue<string>("DocumentName"); }
            set { SetDelayedPropertyValue<string>("DocumentName", value); }
        }

        private string _DocumentDescription;
        [Size(-1)]
        public string DocumentDescription {
            get { return _DocumentDescription; }
            set { SetPropertyValue<string>("DocumentDescription", ref _DocumentDescription, value); }
        }

        [DelayedAttribute]
        public byte[] Thumbnail {
            get { return GetDelayedPropertyValue<byte[]>("Thumbnail"); }
            set { SetDelayedPropertyValue<byte[]>("Thumbnail", value); }
        }

        private bool _HorizontalRuler;
        public bool HorizontalRuler {
            get { return _HorizontalRuler; }
            set {
                SetPropertyValue<bool>("HorizontalRuler", ref _HorizontalRuler, value);
                OnPropertyChanged("HorizontalRuler");
            }
        }

        private bool _VerticalRuler;
        public bool VerticalRuler {
            get { return _VerticalRuler; }
            set {
                SetPropertyValue<bool>("VerticalRuler", ref _VerticalRuler, value);
                OnPropertyChanged("VerticalRuler");
            }
        }

        private bool _IsGridEnabled;
        public bool IsGridEnabled {
            get { return _IsGridEnabled; }
            set {
                SetPropertyValue<bool>("IsGridEnabled", ref _IsGridEnabled, value);
                OnPropertyChanged("IsGridEnabled");
            }
        }

        private double _GridCellHeight;
        public double GridCellHeight {
            get { return _GridCellHeight; }
            set {
                SetPropertyValue<double>("GridCellHeight", ref _GridCellHeight, value);
                OnPropertyChanged("GridCellHeight");
            }
        }

        private double _GridCellWidth;
        public double GridCellWidth {
            get { return _GridCellWidth; }
            set {
                SetPropertyValue<double>("GridCellWidth", ref _GridCellWidth, value);
                OnPropertyChanged("GridCellWidth");
            }
        }

        /// <summary>
        /// The base implementation returns null; a copy into targetSession is produced only where a
        /// subclass overrides this.
        /// </summary>
        public virtual object Clone(Session targetSession, bool sync = false) {return null;}
    }
}
