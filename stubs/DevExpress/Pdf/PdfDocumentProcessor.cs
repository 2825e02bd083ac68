// Stand-in for DevExpress, which no registry serves: builds one PDF file from others; CreateEmptyDocument names the file, each AppendDocument adds a document's pages after those before it, and the pages are copied into the file by PdfPig's merger when the processor is disposed.
using System;
using System.Collections.Generic;
using System.IO;
using UglyToad.PdfPig.Writer;

namespace DevExpress.Pdf
{
    public class PdfDocumentProcessor : IDisposable
    {
        string outputPath;
        readonly List<string> documents = new List<string>();

        public void CreateEmptyDocument(string path)
        {
            File.WriteAllBytes(path, new byte[0]);
            outputPath = path;
            documents.Clear();
        }

        public void AppendDocument(string path)
        {
            if (outputPath == null) throw new InvalidOperationException("No document has been created.");
            if (!File.Exists(path)) throw new FileNotFoundException("The document to append does not exist.", path);
            documents.Add(Path.GetFullPath(path));
        }

        public void Dispose()
        {
            if (outputPath == null) return;
            string path = outputPath;
            outputPath = null;
            if (documents.Count == 0) return;
            using (var output = File.Create(path))
                PdfMerger.Merge(output, documents.ToArray());
        }
    }
}
