/*
 * A stored workbook: its raw bytes in Content, a name, a description and a save-file location. It
 * owns four aggregated child collections of per-cell notes, links, web pages and document items.
 * Each child class points back here through an association of the same name, so adding a child to
 * one of these collections ties it to this spreadsheet. Clone copies the spreadsheet itself
 * through CloneHelper and then copies each child one by one into the matching collection of the
 * copy, so the copy gets its own children rather than sharing the originals.
 */
using DevExpress.ExpressApp.Model;
using DevExpress.Persistent.Base;
using DevExpress.Xpo;
using System.ComponentModel;
using System.Drawing;
using QuabeRa.Core.Attributes;
using QuabeRa.Core.BusinessObjects;
using QuabeRa.Data.Helper;
using QuabeRa.Data.Interfaces;
using QuabeRa.Office.Spreadsheet.Interfaces;

namespace QuabeRa.Office.Spreadsheet
{
    [NoNavigation]
    [DefaultClassOptions]
    public class SpreadsheetObject : CalneMex, ISpreadsheetObject
    {
        private string name;
        private string description;
        private string saveFileLocation;
        private byte[] content;
        
        public SpreadsheetObject()
        {
        }

        public SpreadsheetObject(Session session)
            : base(session)
        {
        }

        public string Name
        {
            get { return name; }
            set { SetProperty(ref name, value, nameof(Name)); }
        }

        /// <summary>
        /// The editor is chosen by its type name as text, so renaming that editor class means
        /// updating this string.
        /// </summary>
        [Size(-1)]
        [ModelDefault("PropertyEditorType", "QuabeRa.Modules.Controls.MemoPropertyEditorBrirera")]
        public string Description
        {
            get { return description; }
            set { SetProperty(ref description, value, nameof(Description)); }
        }

        /// <summary>
        /// Location is limited to 300 characters and edited by the editor named here.
        /// </summary>
        [Size(300)]
        [ModelDefault("PropertyEditorType", "QuabeRa.Modules.Controls.SheetSavePropertyEditor")]
        public string SaveFileLocation
        {
            get { return saveFileLocation; }
            set { SetProperty(ref saveFileLocation, value, nameof(SaveFileLocation)); }
        }

        /// <summary>
        /// Raw workbook bytes, hidden from generated UI; the class does not read or interpret them.
        /// </summary>
        [Browsable(false)]
        public byte[] Content
        {
            get { return content; }
            set { SetProperty(ref content, value, nameof(Content)); }
        }

        /// <summary>
        /// Aggregated makes each note part of this spreadsheet, so XPO deletes notes together with
        /// their parent; the same holds for the three collections below.
        /// </summary>
        [Browsable(false)]
        [Association("Spreadsheet-Notes")]
        [Aggregated]
        public XPCollection<SpreadsheetCellNote> Notes
        {
            get { return GetCollection<SpreadsheetCellNote>(nameof(Notes)); }
        }

        [Browsable(false)]
        [Association("Spreadsheet-Links")]
        [Aggregated]
        public XPCollection<SpreadsheetCellLink> Links
        {
            get { return GetCollection<SpreadsheetCellLink>(nameof(Links)); }
        }

        [Browsable(false)]
        [Association("Spreadsheet-Webpages")]
        [Aggregated]
        public XPCollection<SpreadsheetCellWebpage> Webpages
        {
            get { return GetCollection<SpreadsheetCellWebpage>(nameof(Webpages)); }
        }

        [Browsable(false)]
        [Association("Spreadsheet-Documents")]
        [Aggregated]
        public XPCollection<SpreadsheetDocumentItem> Documents
        {
            get { return GetCollection<SpreadsheetDocumentItem>(nameof(Documents)); }
        }

        /// <summary>
        /// Copies the spreadsheet into the given session, then copies its children one collection
        /// at a time: notes, links, web pages and documents. The includeReferences argument is not
        /// passed on; every call below uses false.
        /// </summary>
        public override object Clone(IDbSession session, bool sync, bool includeReferences = false)
        {
            // The helper is built on the target session, so the copy is created there rather than
            // in this object's session.
            var anyTest = new CloneHelper(session);
            // The object itself is copied with false as the last argument. Its child collections
            // are then filled by the loops below, each child through its own Clone.
            var clone = anyTest.Clone(this, sync, false) as SpreadsheetObject;
            
            foreach (var item in Notes)
            {
                var newItem = item.Clone(session, sync, false) as SpreadsheetCellNote;
                // Adding the copy to the clone's association collection sets its Spreadsheet
                // reference to the clone; an empty source collection leaves the clone's collection
                // empty.
                clone.Notes.Add(newItem);
            }

            foreach (var item in Links)
            {
                var newItem = item.Clone(session, sync, false) as SpreadsheetCellLink;
                clone.Links.Add(newItem);
            }

            foreach (var item in Webpages)
            {
                var newItem = item.Clone(session, sync, false) as SpreadsheetCellWebpage;
                clone.Webpages.Add(newItem);
            }

            foreach (var item in Documents)
            {
                var newItem = item.Clone(session, sync, false) as SpreadsheetDocumentItem;
                clone.Documents.Add(newItem);
            }

            return clone;
        }
    }
}
