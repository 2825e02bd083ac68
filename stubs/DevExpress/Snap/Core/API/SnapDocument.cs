// Stand-in for DevExpress, which no registry serves: a report document: formatted text (as the rich-text stand-in keeps it) with its data sources and parameters; a report template is read as RTF and keeps that RTF, with its field codes, for a mail merge.
using System.IO;
using DevExpress.XtraRichEdit.API.Native;

namespace DevExpress.Snap.Core.API
{
    public class SnapDocument : Document, DevExpress.XtraRichEdit.API.Native.SubDocument
    {
        public DataSourceInfoCollection DataSources { get; } = new DataSourceInfoCollection();
        public ParameterCollection Parameters { get; } = new ParameterCollection();
        /// <summary>The records the document's fields are filled from.</summary>
        public object DataSource { get; set; }
        /// <summary>The RTF the document was read from, with its field codes; the merge fills those.</summary>
        internal string SourceRtf { get; private set; }

        public void BeginUpdateDataSource() { }
        public void EndUpdateDataSource() { }

        public void LoadDocument(Stream stream)
        {
            SourceRtf = new StreamReader(stream, System.Text.Encoding.Default).ReadToEnd();
            AppendRtfText(SourceRtf);
        }

        public void ExportDocument(string fileName, DevExpress.XtraRichEdit.DocumentFormat format)
        {
            using (var file = File.Create(fileName))
                SaveDocument(file, format);
        }
    }
}
