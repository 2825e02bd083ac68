/*
 * A note attached to one cell of a spreadsheet, made of a cell reference and its text. The text is
 * a delayed property, so it is fetched from storage only when first read rather than with the rest
 * of the row. The record belongs to a SpreadsheetObject through the "Spreadsheet-Notes"
 * association.
 */
using DevExpress.Persistent.Base;
using DevExpress.Xpo;
using System.ComponentModel;
using System.Drawing;
using QuabeRa.Core.Attributes;
using QuabeRa.Core.BusinessObjects;

namespace QuabeRa.Office.Spreadsheet
{
    [NoNavigation]
    [DefaultClassOptions]
    public class SpreadsheetCellNote : CalneMex
    {
        private string cellReference;
        private SpreadsheetObject spreadsheet;

        public SpreadsheetCellNote()
        {
        }

        public SpreadsheetCellNote(Session session)
            : base(session)
        {
        }

        public string CellReference
        {
            get { return cellReference; }
            set { SetProperty(ref cellReference, value, nameof(CellReference)); }
        }

        /// <summary>
        /// Hidden from generated UI. Size(-1) removes the length cap, and Delayed keeps the text
        /// out of the normal load, so a list of notes can load without each body.
        /// </summary>
        [Browsable(false)]
        [Size(-1)]
        [Delayed]
        public string Content
        {
            // There is no backing field: the value lives in XPO's delayed-property store and is
            // read from there.
            get { return GetDelayedPropertyValue<string>(nameof(Content)); }
            set { SetDelayedPropertyValue(nameof(Content), value); }
        }

        /// <summary>
        /// Pairs with SpreadsheetObject.Notes under the same association name.
        /// </summary>
        [Association("Spreadsheet-Notes")]
        public SpreadsheetObject Spreadsheet
        {
            get { return spreadsheet; }
            set { SetProperty(ref spreadsheet, value, nameof(Spreadsheet)); }
        }
    }
}
