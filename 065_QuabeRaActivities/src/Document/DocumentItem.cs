using System;
using System.Collections;
using System.Drawing;
using System.IO;
using DevExpress.XtraPrinting;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.API.Native;
using QuabeRa.Data.Interfaces;
using QuabeRa.Office.Document.Interfaces;
using QuabeRa.Office.Word;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.Document
{
    /// <summary>
    /// A wrapper class that holds a document and provides methods to use the document.
    /// </summary>
    public class DocumentItem
    {
        #region Fields
        /// <summary>
        /// Holds the document.
        /// </summary>
        private RichEditDocumentServer server;
        /// <summary>
        /// Holds the database document object of the document if has one.
        /// </summary>
        private IDocumentObject documentObject;
        #endregion
        #region Constructors
        /// <summary>
        /// Constructs a new document wrapper.
        /// </summary>
        public DocumentItem()
        {
            this.server = new RichEditDocumentServer();
        }
        /// <summary>
        /// Constructs a document wrapper for a database document object.
        /// </summary>
        /// <param name="document"></param>
        public DocumentItem(DocumentObject document) : this()
        {
            this.documentObject = document;
        }
        /// <summary>
        /// Gets the identity of the Document Object. If there is no database document object, then it will return an empty string.
        /// </summary>
        public string DocumentId
        {
            get
            {
                // The key is read from the database object, so an item built from a plain server
                // or a loaded file has no id.
                return this.documentObject == null ? string.Empty : this.documentObject.GetKey().ToString();
            }
        }
        /// <summary>
        /// Constructs a document from a given document server.
        /// </summary>
        /// <param name="documentServer"></param>
        public DocumentItem(RichEditDocumentServer documentServer)
        {
            // This constructor does not create a server, so the item uses the given server as is.
            this.server = documentServer;
        }
        #endregion
        #region Public Properties
        /// <summary>
        /// The RTF text of the document
        /// </summary>
        public string RtfText
        {
            get
            {
                return this.server.RtfText;
            }
            set
            {
                this.server.RtfText = value;
            }
        }
        /// <summary>
        /// The html text of the document.
        /// </summary>
        public string HtmlText
        {
            get
            {
                return this.server.HtmlText;
            }
            set
            {
                this.server.HtmlText = value;
            }
        }
        /// <summary>
        /// The text of the document.
        /// </summary>
        public string Text
        {
            get
            {
                return this.server.Text;
            }
            set
            {
                this.server.Text = value;
            }
        }
        #endregion
        #region Public Methods
        /// <summary>
        /// Loads a text or document file to be the document.
        /// </summary>
        /// <param name="path"></param>
        public void LoadFile(string path)
        {
            this.server.LoadDocument(path);
        }
        /// <summary>
        /// Saves the document back to the database if there is a database document object.
        /// </summary>
        public void SaveDocument()
        {
            if (this.documentObject != null)
            {
                // The database copy is always stored as RTF, whatever format the document was
                // loaded from.
                this.documentObject.Content = this.server.RtfText;
                this.documentObject.SaveChanges(true);
            }
        }
        /// <summary>
        /// Saves the document into the given database document object.
        /// </summary>
        public void SaveDocument(IDocumentObject doc)
        {
            doc.Content = this.RtfText;
            doc.SaveChanges(true);
        }
        /// <summary>
        /// Saves the document to the given path.
        /// </summary>
        /// <param name="path"></param>
        public void Save(string path = "")
        {
            // A save location set on the database object overrides any path the caller passes.
            if (this.documentObject != null && this.documentObject.SaveFileLocation.IsNotNullOrEmpty())
            {
                path = this.documentObject.SaveFileLocation;
            }
            else if (path.IsNullOrEmpty())
            {
                string name = documentObject?.Name;
                if (name.IsNullOrEmpty())
                {
                    name = "document";
                }
                // With no path and no location, the file goes to the desktop as "<name>.odt", or
                // "document.odt" when the object has no name.
                name += ".odt";
                path = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
                path = Path.Combine(path, name);
            }
            if (string.IsNullOrEmpty(path))
            {
                throw new Exception("Document path was empty.");
            }
            DocumentHelper.GetDocumentFormat(path);
            var format = DocumentHelper.GetDocumentFormat(path);
            // The format follows the final path's extension, so a path without a known extension
            // is saved with Undefined.
            this.server.SaveDocument(path, format);
        }
        /// <summary>
        /// Save the document as a text or document file.
        /// </summary>
        /// <param name="path"></param>
        public void SaveFile(string path)
        {
            DocumentHelper.GetDocumentFormat(path);
            var format = DocumentHelper.GetDocumentFormat(path);
            this.server.SaveDocument(path, format);
        }
        /// <summary>
        /// Append another document contents to this document.
        /// </summary>
        /// <param name="doc"></param>
        public void AppendDocument(DocumentItem doc)
        {
            string rtf = doc.RtfText;
            this.server.Document.AppendRtfText(rtf);
        }
        /// <summary>
        /// Append an rtf string to this document.
        /// </summary>
        /// <param name="rtf"></param>
        public void AppendRtfText(string rtf)
        {
            this.server.Document.AppendRtfText(rtf);
        }
        /// <summary>
        /// Append a plain text string to this document.
        /// </summary>
        /// <param name="text"></param>
        public void AppendText(string text)
        {
            this.server.Document.AppendText(text);
        }
        /// <summary>
        /// Append an html string to this document.
        /// </summary>
        /// <param name="html"></param>
        public void AppendHtmlText(string html)
        {
            this.server.Document.AppendHtmlText(html);
        }
        /// <summary>
        /// Appends the contents of a file to the document.
        /// </summary>
        /// <param name="path"></param>
        public void AppendFile(string path)
        {
            // An empty or null path is ignored instead of raising a load error.
            if (path.IsNullOrEmpty()) { return; }
            using (RichEditDocumentServer doc = new RichEditDocumentServer())
            {
                doc.LoadDocument(path);
                // Only non-empty content is appended, and only then is the database object saved,
                // so appending an empty file leaves the stored content unchanged.
                if (doc.RtfText.IsNotNullOrEmpty())
                {
                    this.server.Document.AppendRtfText(doc.RtfText);
                    this.SaveDocument();
                }
            }
        }
        /// <summary>
        /// Appends an image to the document.
        /// </summary>
        /// <param name="image"></param>
        public void AppendImage(Image image)
        {
            this.server.Document.Images.Append(image);
        }
        /// <summary>
        /// Appends an image from a file path to the document.
        /// </summary>
        /// <param name="filePath"></param>
        public void AppendImage(string filePath)
        {
            this.server.Document.Images.Append(DocumentImageSource.FromFile(filePath));
        }
        /// <summary>
        /// Loads the contents of a document object.
        /// </summary>
        /// <param name="doc"></param>
        public void LoadDocument(IDocumentObject doc)
        {
            // Content is loaded before the object is attached, so a load failure leaves the
            // previous database object in place.
            this.RtfText = doc.Content;
            this.documentObject = doc;
        }
        /// <summary>
        /// Makes a copy of the document.
        /// </summary>
        /// <returns></returns>
        public DocumentItem Clone()
        {
            // The copy holds only the RTF text and no database object, so saving it never writes
            // back to the database.
            return new DocumentItem()
            {
                RtfText = this.server.RtfText
            };
        }
        /// <summary>
        /// Generates a mail merge of the contents of this document using a list of data objects.
        /// </summary>
        /// <param name="items"></param>
        public void MailMerge(IList items)
        {
            this.server.Options.MailMerge.DataSource = items;
            RichEditDocumentServer server = new RichEditDocumentServer()
            {
                Options =
                {
                    MailMerge =
                    {
                        DataSource = items,
                        ViewMergedData = true
                    }
                },
                Document =
                {
                    RtfText = this.server.RtfText
                }
            };
            // The merged result replaces this item's content before the Save call writes it.
            server.Document.Fields.Update();
            this.server.RtfText = string.Empty;
            server.MailMerge(this.server.Document);

            this.Save("");
        }
        /// <summary>
        /// Puts a data object into a new list for a mail merge.
        /// </summary>
        /// <param name="item"></param>
        public void MailMerge(object item)
        {
            ArrayList items = new ArrayList();
            items.Add(item);
        }
        /// <summary>
        /// Prints the mail merged document.
        /// </summary>
        public void PrintDocument()
        {
            this.server.Print();
        }
        #endregion
    }
}
