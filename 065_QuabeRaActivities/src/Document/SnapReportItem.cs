using System;
using System.Collections;
using System.IO;
using DevExpress.Snap;
using DevExpress.Snap.Core.API;
using DevExpress.Snap.Core.Options;
using DevExpress.Xpo;
using DevExpress.XtraPrinting;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.API.Native;
using QuabeRa.Data.Interfaces;
using QuabeRa.Office.SnapReport;
using QuabeRa.Office.SnapReport.Interfaces;
using QuabeRa.Utils.Extensions;

namespace QuabeRa.Activities.Document
{
    public class SnapReportItem : IDisposable
    {
        #region Fields
        /// <summary>
        /// Holds the document.
        /// </summary>
        private SnapDocumentServer server;
        /// <summary>
        /// Holds the database document object of the document if has one.
        /// </summary>
        private SnapReportObject report;
        #endregion
        #region Constructors
        /// <summary>
        /// Constructs a new document wrapper.
        /// </summary>
        public SnapReportItem(SnapReportObject snapReport)
        {
            this.report = snapReport;
            this.server = new SnapDocumentServer();
            // Loads the content from the database template to the server.
            if (snapReport.Content != null)
            {
                using (MemoryStream stream = new MemoryStream())
                {
                    // The template bytes are copied into a stream and rewound to the start so
                    // LoadDocument reads from the first byte.
                    stream.Write(snapReport.Content, 0, snapReport.Content.Length);
                    stream.Flush();
                    stream.Seek(0, SeekOrigin.Begin);
                    server.LoadDocument(stream, SnapDocumentFormat.Snap);
                }
            }
        }
        /// <summary>
        /// Constructs a report wrapper from a given snap document server.
        /// </summary>
        /// <param name="snapServer"></param>
        public SnapReportItem(SnapDocumentServer snapServer)
        {
            // A report built this way has no database report, so MailMerge returns null and
            // SnapReportId is empty for it.
            this.server = snapServer;
        }
        /// <summary>
        /// Gets the identity of the Document Object. If there is no database document object, then it will return an empty string.
        /// </summary>
        public string SnapReportId
        {
            get
            {
                return this.report == null ? string.Empty : this.report.GetKey().ToString();
            }
        }
        public ParameterCollection Parameters
        {
            get { return this.server.Document.Parameters; }
        }
        /// <summary>
        /// Gets the UI form type of the targeted object.
        /// </summary>
        public Type DataType {
            get 
            {
                // Null when there is no database report or it has no form source.
                if (report != null && report.FormSource != null)
                {
                    return report.FormSource.DataType;
                }
                return null; 
            }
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
        }
        #endregion
        #region Methods
        /// <summary>
        /// Saves the document to the given path.
        /// </summary>
        /// <param name="path"></param>
        public void Save(string path = "")
        {
            // The report's save location overrides any path the caller passes.
            if (report != null && report.SaveFileLocation.IsNotNullOrEmpty())
            {
                path = report.SaveFileLocation;
            }
            else if (path.IsNullOrEmpty())
            {
                string name = report?.Name;
                if (name.IsNullOrEmpty())
                {
                    name = "report";
                }
                // With no path and no location, the file goes to the desktop as "<name>.pdf", or
                // "report.pdf" when the report has no name.
                name += ".pdf";
                path = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
                path = Path.Combine(path, name);
            }
            if (string.IsNullOrEmpty(path))
            {
                throw new Exception("Report path was empty.");
            }
            DocumentHelper.GetDocumentFormat(path);
            var format = DocumentHelper.GetDocumentFormat(path);
            // The format comes from DocumentHelper, whose list has no ".pdf", so a ".pdf" path
            // is exported through CreatePdf instead.
            if (string.Equals(Path.GetExtension(path), ".pdf", StringComparison.OrdinalIgnoreCase))
            {
                CreatePdf(path);
                return;
            }
            this.server.ExportDocument(path, format);
        }
        /// <summary>
        /// Saves the document into an Office Document Object
        /// </summary>
        /// <param name="document"></param>
        public void Save(DocumentItem document)
        {
            string rtf = server.RtfText;
            // An empty report leaves the target document untouched and unsaved.
            if (rtf.IsNotNullOrEmpty())
            {
                document.RtfText = rtf;
                document.Save("");
            }
        }
        /// <summary>
        /// Generates a mail merge of the report using a list of data objects.
        /// </summary>
        /// <param name="items"></param>
        public SnapReportItem MailMerge(IList items)
        {
            // Merging needs the database report; its form source, when set, names the data source.
            if (this.report == null)
            {
                return null;
            }
            SnapDocumentServer server = new SnapDocumentServer();
            // The data is set on this template's server as well, so the template keeps the merged
            // data after the call.
            this.server.Document.DataSource = items;
            SnapMailMergeExportOptions options = this.server.CreateSnapMailMergeExportOptions();
            options.DataSourceName = report.FormSource?.Name;
            options.DataSource = items;
            this.server.Document.Fields.Update();
            // Every item is merged into the fresh server's document, which is returned wrapped in
            // a new item without a database report.
            this.server.SnapMailMerge(options, server.Document);
            // This exports the template, not the merged result, to the default or saved location.
            this.Save("");
            return new SnapReportItem(server);
        }

        /// <summary>
        /// Generates a mail merge of the report using a single data object.
        /// </summary>
        /// <param name="item"></param>
        public SnapReportItem MailMerge(object item)
        {
            // A null item returns null instead of merging an empty list.
            if (this.report == null || item == null)
            {
                return null;
            }

            // A single object is wrapped in a one-item list so it merges the same way as the list
            // overload.
            ArrayList items = new ArrayList
            {
                item
            };
            SnapDocumentServer server = new SnapDocumentServer();
            this.server.Document.DataSource = items;
            
            SnapMailMergeExportOptions options = this.server.CreateSnapMailMergeExportOptions();
            options.DataSourceName = report.FormSource?.Name;
            options.DataSource = items;
            this.server.Document.Fields.Update();
            this.server.SnapMailMerge(options, server.Document);
            this.Save("");
            return new SnapReportItem(server);
        }
        /// <summary>
        /// Creates the current report preview.
        /// </summary>
        public void CreateReport()
        {
            // Data sources are bound before export so the saved file shows the current database
            // rows.
            GetDataSources();
            this.Save("");
        }
        /// <summary>
        /// Exports the report to a pdf file.
        /// </summary>
        public void CreatePdf(string path)
        {
            // FileMode.Create replaces any existing file at the path.
            using (FileStream stream = File.Open(path, System.IO.FileMode.Create))
            {
                this.server.ExportToPdf(stream);
                stream.Close();
            }
        }
        /// <summary>
        /// Appends an rtf string to this document.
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
        /// Appends an html string to this document.
        /// </summary>
        /// <param name="html"></param>
        public void AppendHtmlText(string html)
        {
            this.server.Document.AppendHtmlText(html);
        }
        /// <summary>
        /// Sets a given parameter in the current document.
        /// </summary>
        /// <param name="name"></param>
        /// <param name="value"></param>
        public void SetParameter(string name, object value)
        {
            foreach (DevExpress.Snap.Core.API.Parameter parameter in this.server.Document.Parameters)
            {
                // Names are matched case-sensitively; only the first match is set, and an unknown
                // name is ignored.
                if (parameter.Name == name)
                {
                    parameter.Value = value;
                    return;
                }
            }
        }
        /// <summary>
        /// Prints the mail merged document.
        /// </summary>
        public void PrintReport()
        {
            this.server.Print();
        }
        #endregion
        #region Private Methods
        /// <summary>
        /// Gets all the datasources from the report and binds the datasources to the document.
        /// </summary>
        private void GetDataSources()
        {
            if (report == null) { return; }
            foreach(ISnapReportDatasource doc in report.DataSources)
            {
                // Only a source that is missing or has no data gets bound, so sources already
                // filled by the template or a caller are kept.
                if (server.Document.DataSources[doc.Name] == null ||
                    server.Document.DataSources[doc.Name].DataSource == null)
                {
                    if (server.Document.DataSources[doc.Name] != null)
                    {
                        XPCollection data = GetData(doc);
                        server.Document.DataSources[doc.Name].DataSource = data;
                    }
                    else
                    {
                        XPCollection data = GetData(doc);
                        server.Document.DataSources.Add(doc.Name, data);
                    }
                }
            }
            // Fields are refreshed once after all sources are bound so they show the new data.
            server.Document.Fields.Update();
        }
        /// <summary>
        /// Gets the current data from the datasource.
        /// </summary>
        /// <param name="dataSource"></param>
        /// <returns></returns>
        private XPCollection GetData(ISnapReportDatasource dataSource)
        {
            // The collection uses the report's own session, so its rows come from the same
            // database connection as the report.
            return new XPCollection(report.Session, dataSource.DataType);
        }
        #endregion

        #region Dispose
        public void Dispose()
        {
            // The server is only dropped, not disposed, and any later call on this item fails with
            // a null server.
            this.server = null;
        }
        #endregion
    }
}
