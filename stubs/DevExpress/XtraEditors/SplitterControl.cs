// Stand-in for DevExpress, which no registry serves: a splitter between docked controls, on the WinForms Splitter.
namespace DevExpress.XtraEditors
{
    public class SplitterControl : System.Windows.Forms.Splitter
    {
        public DevExpress.Utils.DefaultBoolean ShowSplitGlyph { get; set; }
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();
    }
}
