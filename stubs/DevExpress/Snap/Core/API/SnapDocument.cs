// Stand-in for DevExpress, which no registry serves: a report document: formatted text (as the rich-text stand-in keeps it) with its data sources and parameters; a report template is read as RTF, declares its data sources as document variables and keeps that RTF, with its field codes, for a mail merge and for filling its fields.
using System.Collections;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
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
            // The template declares each data source by name, as {\*\docvar {DataSource}{Name}}; the program binds them.
            foreach (Match declared in Regex.Matches(SourceRtf, @"\\docvar\s*\{DataSource\}\{([^}]*)\}"))
                DataSources.Add(declared.Groups[1].Value, null);
        }

        /// <summary>Shows the template again with its fields filled from the first record of the first data source.</summary>
        internal override void UpdateFields()
        {
            var source = DataSources.Count > 0 ? DataSources[0] : null;
            if (SourceRtf == null || source?.DataSource == null) return;
            var record = source.DataSource is IEnumerable records && !(records is string) ? records.Cast<object>().FirstOrDefault() : source.DataSource;
            string filled;
            // A field naming a member the record lacks leaves the document as it was loaded, as a report shows such a field unfilled.
            try { filled = DevExpress.Snap.MergeFields.Fill(SourceRtf, source.DataSourceName, record); }
            catch (System.ArgumentException) { return; }
            Glyphs.Clear();
            AppendRtfText(filled);
        }

        public void ExportDocument(string fileName, DevExpress.XtraRichEdit.DocumentFormat format)
        {
            // Written whole, so a format the stand-in refuses leaves no file behind.
            using (var content = new MemoryStream())
            {
                SaveDocument(content, format);
                File.WriteAllBytes(fileName, content.ToArray());
            }
        }
    }
}
