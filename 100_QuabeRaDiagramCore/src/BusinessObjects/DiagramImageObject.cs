/*
 * Stores an image as an XPO persistent object tied to a diagram, holding an identifier and byte
 * content, and raises PropertyChanged so bound views refresh. Changes pass through the base
 * class's change tracking, which OnChanged turns into notifications. CommitChanges, Delete and
 * Save hand off to the session or the base class.
 */
namespace QuabeRa.Diagram.Core.BusinessObjects
{
    using DevExpress.Xpo;
    using System.ComponentModel;
    using QuabeRa.Core.BusinessObjects;
    using QuabeRa.Diagram.Core.Interfaces;
    public class DiagramImageObject : CalneMex, IImageObject, INotifyPropertyChanged
    {
        private string _ImageId;
        public DiagramImageObject() { }
        public DiagramImageObject(Session session) : base(session) { }
        public string ImageId
        {
            get { return _ImageId; }
            set
            {
                SetPropertyValue("ImageId", ref _ImageId, value);
                OnPropertyChanged("ImageId");
            }
        }
        /// <summary>
        /// Content is delayed, so its bytes are fetched from the store on first access rather than
        /// when the object loads.
        /// </summary>
        [DelayedAttribute]
        [Browsable(false)]
        public byte[] Content
        {
            get
            {
                return GetDelayedPropertyValue<byte[]>("Content");
            }
            set
            {
                SetDelayedPropertyValue("Content", value);
            }
        }
        private DiagramObjectBase diagram;
        /// <summary>
        /// XPO pairs this reference with the diagram's image collection by this association name,
        /// so both ends must use it.
        /// </summary>
        [Association("Diagram-Images")]
        public DiagramObjectBase Diagram
        {
            get
            {
                return diagram;
            }
            set
            {
                SetPropertyValue("Diagram", ref diagram, value);
            }
        }



        /// <summary>
        /// The session must be a UnitOfWork or the cast throws; committing saves every pending
        /// change in that unit, not only this object.
        /// </summary>
        public void CommitChanges()
        {
            ((UnitOfWork)this.Session).CommitChanges();
        }
        #region INotifyPropertyChanged implementation
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Forwards each tracked change, including Content and Diagram, to PropertyChanged
        /// listeners.
        /// </summary>
        protected override void OnChanged(string propertyName, object oldValue, object newValue)
        {
            base.OnChanged(propertyName, oldValue, newValue);
            OnPropertyChanged(propertyName);
        }
        #endregion
        /// <summary>
        /// These explicit implementations let IImageObject callers reach the base Delete and Save.
        /// </summary>
        void IImageObject.Delete()
        {
            base.Delete();
        }

        void IImageObject.Save()
        {
            base.Save();
        }

    }
}
