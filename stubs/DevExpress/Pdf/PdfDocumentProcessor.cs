// Stand-in for DevExpress, which no registry serves: builds one PDF file from others; CreateEmptyDocument names the file, each AppendDocument adds a document's pages after those before it, and the pages are copied into the file by PdfPig's merger when the processor is disposed.
// In memory (CreateEmptyDocument() or LoadDocument(stream)) it holds a Document of pages taken from other documents;
// pages are appended and deleted, bookmarks added, and SaveDocument writes the pages and bookmarks through PdfPig's
// document builder. PdfPig writes no embedded files, so attaching a file is not supported.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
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

        public PdfDocument Document { get; private set; }

        public void CreateEmptyDocument()
        {
            Document = new PdfDocument();
        }

        /// <summary>Replaces the document with the one in the stream.</summary>
        public void LoadDocument(Stream stream)
        {
            Document = new PdfDocument();
            AppendDocument(stream);
        }

        /// <summary>Adds the stream's document's pages after the pages held.</summary>
        public void AppendDocument(Stream stream)
        {
            if (Document == null) throw new InvalidOperationException("No document has been created.");
            var bytes = ReadAll(stream);
            using (var source = UglyToad.PdfPig.PdfDocument.Open(bytes))
                for (int number = 1; number <= source.NumberOfPages; number++)
                    Document.Pages.Add(new PdfPage(bytes, number));
        }

        /// <summary>Removes the page with the 1-based number.</summary>
        public void DeletePage(int pageNumber) => Document.Pages.RemoveAt(pageNumber - 1);

        public void AttachFile(PdfFileAttachment attachment)
        {
            throw new NotSupportedException("The PDF stand-in (PdfPig) cannot write file attachments.");
        }

        public void SaveDocument(Stream stream)
        {
            var builder = new PdfDocumentBuilder();
            var opened = new Dictionary<byte[], UglyToad.PdfPig.PdfDocument>();
            try
            {
                foreach (var page in Document.Pages)
                {
                    if (!opened.TryGetValue(page.Source, out var source))
                        opened[page.Source] = source = UglyToad.PdfPig.PdfDocument.Open(page.Source);
                    builder.AddPage(source, page.Number);
                }
                if (Document.Bookmarks.Count > 0)
                    builder.Bookmarks = new UglyToad.PdfPig.Outline.Bookmarks(Document.Bookmarks.Select(b => (UglyToad.PdfPig.Outline.BookmarkNode)new UglyToad.PdfPig.Outline.DocumentBookmarkNode(b.Title, 0,
                        new UglyToad.PdfPig.Outline.Destinations.ExplicitDestination(Document.Pages.IndexOf(b.Destination?.Page) + 1, UglyToad.PdfPig.Outline.Destinations.ExplicitDestinationType.FitBoundingBox, new UglyToad.PdfPig.Outline.Destinations.ExplicitDestinationCoordinates(null)),
                        new UglyToad.PdfPig.Outline.BookmarkNode[0])).ToList());
                var bytes = builder.Build();
                stream.Write(bytes, 0, bytes.Length);
                if (stream.CanSeek) stream.Position = 0;
            }
            finally
            {
                foreach (var document in opened.Values)
                    document.Dispose();
            }
        }

        private static byte[] ReadAll(Stream stream)
        {
            if (stream.CanSeek) stream.Position = 0;
            using (var copy = new MemoryStream())
            {
                stream.CopyTo(copy);
                return copy.ToArray();
            }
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
