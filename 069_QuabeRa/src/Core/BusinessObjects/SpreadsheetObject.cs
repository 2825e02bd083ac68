/*
 * A persistent spreadsheet record that implements ISpreadsheetObject, with a name and binary
 * content hidden from the UI. Unlike SnapReportObject, the content is not delayed, so it is loaded
 * with the object.
 */
#region

using System.ComponentModel;
using System.Drawing.Imaging;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Xpo;
using DevExpress.Persistent.Base;
using DevExpress.Xpo;
using QuabeRa.Core.Interfaces;

#endregion

namespace QuabeRa.Core.BusinessObjects
{
    public class SpreadsheetObject : CalneMex, ISpreadsheetObject
    {
        public SpreadsheetObject()
            : base()
        {
        }

        public SpreadsheetObject(Session session)
            : base(session)
        {
        }

        public string SpreadsheetName
        {
            get
            {
                return _SpreadsheetName;
            }
            set
            {
                SetPropertyValue("SpreadsheetName", ref _SpreadsheetName, value);
            }
        }

        /// <summary>
        /// The byte array is stored as assigned.
        /// </summary>
        [Browsable(false)]
        public byte[] Content
        {
            get
            {
                return _Content;
            }
            set
            {
                SetPropertyValue("Content", ref _Content, value);
            }
        }

        private string _SpreadsheetName;
        private byte[] _Content;
    }
}
