/*
 * Opens a ReportDesignerForm on a copy of a SnapDocumentServer's current document. The document is
 * saved to memory and reloaded into the designer's control. The server's data sources are then
 * copied across one by one and the fields are updated, so the designer shows the same data.
 */
using DevExpress.Snap;
using DevExpress.Snap.Core.API;
using DevExpress.XtraRichEdit.API.Native;
using ValmeDor.View;
using System.IO;

namespace ValmeDor.View
{
    public static class SnapDocumentServerExtensions
    {
        public static void EditDocument(this SnapDocumentServer snapDocumentServer)
        {
            var editor = new ReportDesignerForm();
            using (var stream = new MemoryStream())
            {
                snapDocumentServer.SaveDocument(stream);
                stream.Position = 0;
                editor.snapControl1.Document.LoadDocument(stream);
                editor.snapControl1.Document.DataSources.Clear();
                foreach (DataSourceInfo sourceInfo in snapDocumentServer.Document.DataSources)
                {
                    editor.snapControl1.Document.DataSources.Add(sourceInfo);
                }
                editor.snapControl1.Document.EndUpdateDataSource();
                ((SubDocument)editor.snapControl1.Document).Fields.Update();
                editor.Show();
            }
        }
    }
}
