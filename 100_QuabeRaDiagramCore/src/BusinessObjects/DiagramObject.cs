/*
 * Persists a standard diagram that adds a page-editable flag and, whichever constructor runs,
 * turns on the grid and gallery flags inherited from DiagramObjectBase.
 */
using DevExpress.Xpo;
using QuabeRa.Core.BusinessObjects;
using QuabeRa.Diagram.Core.Interfaces;
using System.ComponentModel;

namespace QuabeRa.Diagram.Core.BusinessObjects
{
    public class DiagramObject : DiagramObjectBase
    {
        private bool _PageEditeable;

        [Browsable(false)]
        public bool PageEditeable
        {
            get => _PageEditeable;
            set { SetPropertyValue(nameof(PageEditeable), ref _PageEditeable, value); OnPropertyChanged(nameof(PageEditeable)); }
        }

        public DiagramObject()
        {
            Initialize();
        }

        public DiagramObject(Session session) : base(session)
        {
            Initialize();
        }

        private void Initialize()
        {
            IsGridEnabled = true;
            IsGalleryEnabled = true;
        }


        /// <summary>
        /// Sync clones copy the object wholesale through CloneHelper; otherwise the base clone runs
        /// with sync false, which also copies and remaps the referenced images.
        /// </summary>
        public override object Clone(Session targetSession, bool sync = false)
        {
            if(sync)
                return new global::QuabeRa.Data.Helper.CloneHelper(targetSession).Clone((global::DevExpress.Xpo.IXPSimpleObject)this, sync, true);

            return base.Clone(targetSession);
        }
    }
}
