// Stand-in for DevExpress, which no registry serves: a report document without a window.
using System.ComponentModel;
using System.IO;
using DevExpress.Snap.Core.API;

namespace DevExpress.Snap
{
    public class SnapDocumentServer : Component
    {
        public SnapDocument Document { get; private set; } = new SnapDocument();

        public void LoadDocument(Stream stream, SnapDocumentFormat format)
        {
            Document = new SnapDocument();
            Document.LoadDocument(stream);
        }

        public void SaveDocument(Stream stream, SnapDocumentFormat format) => Document.SaveDocument(stream, DevExpress.XtraRichEdit.DocumentFormat.Rtf);
    }
}
