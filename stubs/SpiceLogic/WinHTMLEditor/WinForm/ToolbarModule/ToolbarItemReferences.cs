// Stand-in for the SpiceLogic HTML editor, which no registry serves: the buttons of the editor's toolbar, by command.
using System.Windows.Forms;

namespace SpiceLogic.WinHTMLEditor.WinForm.ToolbarModule
{
    public class ToolbarItemReferences
    {
        public ToolStripButton Undo { get; } = new ToolStripButton("Undo");
        public ToolStripButton Redo { get; } = new ToolStripButton("Redo");
        public ToolStripButton Cut { get; } = new ToolStripButton("Cut");
        public ToolStripButton Copy { get; } = new ToolStripButton("Copy");
        public ToolStripButton Paste { get; } = new ToolStripButton("Paste");
        public ToolStripButton PasteFromMSWord { get; } = new ToolStripButton("Paste from Word");
        public ToolStripButton Search { get; } = new ToolStripButton("Search");
        public ToolStripButton Print { get; } = new ToolStripButton("Print");
        public ToolStripButton Indent { get; } = new ToolStripButton("Indent");
        public ToolStripButton Outdent { get; } = new ToolStripButton("Outdent");
        public ToolStripButton SuperScript { get; } = new ToolStripButton("Superscript");
        public ToolStripButton Subscript { get; } = new ToolStripButton("Subscript");
        public ToolStripButton BodyStyle { get; } = new ToolStripButton("Body Style");
        public ToolStripButton TitleInsert { get; } = new ToolStripButton("Title");
        public ToolStripButton YouTubeVideo { get; } = new ToolStripButton("Video");
        public ToolStripButton WYSIWYGDesign { get; } = new ToolStripButton("Design");
        public ToolStripButton HTMLSourceEdit { get; } = new ToolStripButton("Source");
        public ToolStripButton HtmlPreview { get; } = new ToolStripButton("Preview");

        internal ToolStripItem[] All => new ToolStripItem[] { Undo, Redo, Cut, Copy, Paste, PasteFromMSWord, Search, Print, Indent, Outdent, SuperScript, Subscript, BodyStyle, TitleInsert, YouTubeVideo, WYSIWYGDesign, HTMLSourceEdit, HtmlPreview };
    }
}
