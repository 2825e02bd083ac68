/*
 * One hyperlink attached to a cell of a spreadsheet: a cell reference, a caption, the link target
 * and a free-length description. Each record points back to its owning SpreadsheetObject through
 * the "Spreadsheet-Links" association, and it also exposes itself as an IUrlLink. Setters route
 * through SetProperty with the property name so changes are tracked.
 */
using DevExpress.Persistent.Base;
using DevExpress.Xpo;
using System.ComponentModel;
using System.Drawing;
using QuabeRa.Core.Attributes;
using QuabeRa.Core.BusinessObjects;
using QuabeRa.Office.Interfaces;
using QuabeRa.Data.Interfaces;

namespace QuabeRa.Office.Spreadsheet
{
    [NoNavigation]
    [DefaultClassOptions]
    public class SpreadsheetCellLink : CalneMex, IUrlLink
    {
        private string cellReference;
        private string caption;
        private string link;
        private string description;
        private SpreadsheetObject spreadsheet;

        public SpreadsheetCellLink()
        {
        }

        public SpreadsheetCellLink(Session session)
            : base(session)
        {
        }

        /// <summary>
        /// Cell address kept as free text; nothing here checks its format.
        /// </summary>
        public string CellReference
        {
            get { return cellReference; }
            set { SetProperty(ref cellReference, value, nameof(CellReference)); }
        }

        public string Caption
        {
            get { return caption; }
            set { SetProperty(ref caption, value, nameof(Caption)); }
        }

        /// <summary>
        /// The column is capped at 500 characters, so a longer link target is too long for it.
        /// </summary>
        [Size(500)]
        public string Link
        {
            get { return link; }
            set { SetProperty(ref link, value, nameof(Link)); }
        }

        /// <summary>
        /// Size(-1) is XPO's unlimited-length marker, so the description is stored as a memo-style
        /// column with no fixed cap.
        /// </summary>
        [Size(-1)]
        public string Description
        {
            get { return description; }
            set { SetProperty(ref description, value, nameof(Description)); }
        }

        /// <summary>
        /// The association name must match the one on SpreadsheetObject.Links; that pairing lets
        /// XPO keep this reference and the parent's collection in step.
        /// </summary>
        [Association("Spreadsheet-Links")]
        public SpreadsheetObject Spreadsheet
        {
            get { return spreadsheet; }
            set { SetProperty(ref spreadsheet, value, nameof(Spreadsheet)); }
        }
    }
}
