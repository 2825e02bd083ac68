// Stand-in for DevExpress, which no registry serves: holds the pages that links and reports create. The stand-in does
// no pagination: each created document is one page with every brick drawn into it.
using System.Collections.Generic;
using System.ComponentModel;

namespace DevExpress.XtraPrinting
{
    public class PrintingSystemBase : Component, IPrintingSystem, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public List<Page> Pages { get; } = new List<Page>();

        public PrintingDocument Document { get; } = new PrintingDocument();

        /// <summary>Clears the document and returns its first page.</summary>
        internal Page NewDocument()
        {
            Pages.Clear();
            var page = new Page();
            Pages.Add(page);
            return page;
        }

        /// <summary>Starts a new page at the given position; the stand-in's documents are one page, so it adds an empty page after it.</summary>
        public void InsertPageBreak(float position)
        {
            Pages.Add(new Page());
        }
        public LinkCollection Links { get; } = new LinkCollection();
    }
}
