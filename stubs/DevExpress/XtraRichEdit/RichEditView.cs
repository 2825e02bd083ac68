// Stand-in for DevExpress, which no registry serves: the view of a rich-text editor: the pages it shows.
using DevExpress.XtraRichEdit.API.Native;

namespace DevExpress.XtraRichEdit
{
    public abstract class RichEditView
    {
        protected RichEditView(RichEditControl control)
        {
            Control = control;
        }

        protected RichEditControl Control { get; }

        /// <summary>Kept as set: the stand-in's editor draws no line numbers.</summary>
        public bool AllowDisplayLineNumbers { get; set; }

        /// <summary>The stand-in's editor shows its whole document at once.</summary>
        public DocumentRange GetVisiblePagesRange() => Control.Document.Range;
    }
}
