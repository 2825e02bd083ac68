// Stand-in for DevExpress, which no registry serves: a report document: formatted text (as the rich-text stand-in keeps it) with its data sources; a report template is read as RTF.
using System.IO;
using DevExpress.XtraRichEdit.API.Native;

namespace DevExpress.Snap.Core.API
{
    public class SnapDocument : Document, DevExpress.XtraRichEdit.API.Native.SubDocument
    {
        public DataSourceInfoCollection DataSources { get; } = new DataSourceInfoCollection();
        public DevExpress.XtraRichEdit.API.Native.FieldCollection Fields { get; } = new DevExpress.XtraRichEdit.API.Native.FieldCollection();

        public void BeginUpdateDataSource() { }
        public void EndUpdateDataSource() { }

        public void LoadDocument(Stream stream)
        {
            AppendDocumentContent(stream, DevExpress.XtraRichEdit.DocumentFormat.Rtf);
        }

        public void ExportDocument(string fileName, DevExpress.XtraRichEdit.DocumentFormat format)
        {
            using (var file = File.Create(fileName))
                SaveDocument(file, format);
        }
    }
}
