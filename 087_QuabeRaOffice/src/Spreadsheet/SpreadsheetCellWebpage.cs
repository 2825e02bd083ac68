/*
 * Links one spreadsheet cell to a web page address and belongs to a SpreadsheetObject through the
 * "Spreadsheet-Webpages" association. It holds only the cell reference, the URL and that owner
 * reference.
 */
using DevExpress.Persistent.Base;
using DevExpress.Xpo;
using System.Drawing;
using QuabeRa.Core.Attributes;
using QuabeRa.Core.BusinessObjects;

namespace QuabeRa.Office.Spreadsheet
{
    [NoNavigation]
    [DefaultClassOptions]
    public class SpreadsheetCellWebpage : CalneMex
    {
        private string cellReference;
        private string url;
        private SpreadsheetObject spreadsheet;

        public SpreadsheetCellWebpage()
        {
        }

        public SpreadsheetCellWebpage(Session session)
            : base(session)
        {
        }

        public string CellReference
        {
            get { return cellReference; }
            set { SetProperty(ref cellReference, value, nameof(CellReference)); }
        }

        /// <summary>
        /// The URL column holds at most 500 characters.
        /// </summary>
        [Size(500)]
        public string Url
        {
            get { return url; }
            set { SetProperty(ref url, value, nameof(Url)); }
        }

        /// <summary>
        /// Must match the association name on SpreadsheetObject.Webpages for the two ends to pair.
        /// </summary>
        [Association("Spreadsheet-Webpages")]
        public SpreadsheetObject Spreadsheet
        {
            get { return spreadsheet; }
            set { SetProperty(ref spreadsheet, value, nameof(Spreadsheet)); }
        }
    }
}
