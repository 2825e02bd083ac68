/*
 * Persists an image item as an XPO object that adds an ImageId string to the byte-content handling
 * inherited from ContentByteObjectBase, and lets a caller commit its session directly.
 */
using DevExpress.Xpo;
using System;
using QuabeRa.ModuleBase.BusinessObjects;

namespace QuabeRa.Modules.Diagram.BusinessObjects
{
    public class OldImageItemObject : ContentByteObjectBase
    {
        private String _ImageId;

        public OldImageItemObject()
        {

        }

        public OldImageItemObject(Session session)
            : base(session)
        {

        }

        public String ImageId
        {
            get { return _ImageId; }
            set
            {
                base.SetPropertyValue(nameof(ImageId), ref _ImageId, value);
                base.OnPropertyChanged(nameof(ImageId));
            }
        }


        /// <summary>
        /// Works only when the object was created with a UnitOfWork; with any other Session type
        /// the cast throws InvalidCastException.
        /// </summary>
        public void CommitChanges()
        {
            ((UnitOfWork)Session).CommitChanges();
        }
    }
}
