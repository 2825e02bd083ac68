// Stand-in for DevExpress, which no registry serves: holds the pages that links and reports create. The stand-in does
// no pagination of its own: a created document is one page with every brick drawn into it, up to a page break.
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
            PageBreakPending = false;
            var page = new Page();
            Pages.Add(page);
            return page;
        }

        /// <summary>Ends the page being drawn: the next brick drawn starts a new page (the stand-in breaks where the drawing
        /// has got to, whatever the position).</summary>
        public void InsertPageBreak(float position)
        {
            PageBreakPending = true;
        }

        internal bool PageBreakPending { get; set; }
        public LinkCollection Links { get; } = new LinkCollection();
    }
}
