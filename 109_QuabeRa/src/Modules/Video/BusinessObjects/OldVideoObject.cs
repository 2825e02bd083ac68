/*
 * Persisted video document whose content handling comes from ContentStringObjectBase; this class
 * adds a delayed name and an unlimited-length description.
 */
using System.Drawing;
using DevExpress.Xpo;
using QuabeRa.ModuleBase.BusinessObjects;
using QuabeRa.Utils.Converters;

namespace QuabeRa.Modules.Video.BusinessObjects
{
    public class OldVideoObject : ContentStringObjectBase
    {
        public OldVideoObject() : base() { }

        public OldVideoObject(Session session) : base(session) { }

        /// <summary>
        /// Read from the database only when the property is first accessed, not when the object
        /// loads.
        /// </summary>
        [Delayed]
        public string DocumentName
        {
            get { return GetDelayedPropertyValue<string>("DocumentName"); }
            set { SetDelayedPropertyValue<string>("DocumentName", value); }
        }

        private string _DocumentDescription;
        [Size(-1)]
        public string DocumentDescription
        {
            get { return _DocumentDescription; }
            set { SetPropertyValue<string>("DocumentDescription", ref _DocumentDescription, value); }
        }
    }
}
