// Stand-in for DevExpress, which no registry serves: a tool bar of a bar manager: its name, dock style and item links.
namespace DevExpress.XtraBars
{
    public class Bar
    {
        public string BarName { get; set; }
        public string Text { get; set; }
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public BarDockStyle DockStyle { get; set; }
        public LinksInfo LinksPersistInfo { get; } = new LinksInfo();
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public bool Visible { get; set; } = true;
        public DevExpress.XtraBars.BarCanDockStyle CanDockStyle { get; set; }
        public BarOptions OptionsBar { get; } = new BarOptions();
        public System.Drawing.Point FloatLocation { get; set; }
        public System.Drawing.Size FloatSize { get; set; }
        /// <summary>The standalone dock site the bar stands in, when DockStyle is Standalone.</summary>
        public StandaloneBarDockControl StandaloneBarDockControl { get; set; }
        public BarAppearances BarAppearance { get; } = new BarAppearances();
    }
}
