/*
 * Persisted spreadsheet document whose content handling comes from ContentByteObjectBase; this
 * class adds a name, loaded lazily through Delayed, and an unlimited-length description.
 */
using System.Drawing;
using DevExpress.Xpo;
using QuabeRa.ModuleBase.BusinessObjects;
using QuabeRa.Utils.Converters;

namespace QuabeRa.Modules.Spreadsheet.BusinessObjects
{
    public class OldSpreadsheetObject : ContentByteObjectBase
    {
        public OldSpreadsheetObject() : base() { }

        public OldSpreadsheetObject(Session session) : base(session) { }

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
