/*
 * Persists an image tied to a shape through its ShapeId string, on top of the byte-content
 * handling of ContentByteObjectBase; the library image type builds on it.
 */
using DevExpress.Xpo;
using System;
using QuabeRa.ModuleBase.BusinessObjects;

namespace QuabeRa.Modules.Diagram.BusinessObjects
{
    public class OldImageObject : ContentByteObjectBase
    {
        private String _ShapeId;

        public OldImageObject()
        {

        }

        public OldImageObject(Session session)
            : base(session)
        {

        }

        public String ShapeId
        {
            get { return _ShapeId; }
            set
            {
                // XPO resolves the member by this name string, so it has to stay identical to the
                // property name if either is renamed.
                base.SetPropertyValue("ShapeId", ref _ShapeId, value);
                base.OnPropertyChanged("ShapeId");
            }
        }


        public void CommitChanges()
        {
            ((UnitOfWork)Session).CommitChanges();
        }

        public void UndoChanges()
        { 
    
        }


    }
}
