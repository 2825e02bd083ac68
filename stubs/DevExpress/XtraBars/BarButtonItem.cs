// Stand-in for DevExpress, which no registry serves: a button of a bar or menu.
namespace DevExpress.XtraBars
{
    public class BarButtonItem : BarItem
    {
        public DevExpress.XtraBars.BarItemPaintStyle PaintStyle { get; set; }
        public string Description { get; set; }
        public DevExpress.XtraBars.BarButtonStyle ButtonStyle { get; set; }
        public DevExpress.Utils.SuperToolTip SuperTip { get; set; }
        bool down;

        public bool Down
        {
            get { return down; }
            set
            {
                if (down == value) return;
                down = value;
                DownChanged?.Invoke(this, new ItemClickEventArgs(this));
            }
        }
        public bool CausesValidation { get; set; }
        public DevExpress.XtraBars.Ribbon.ApplicationMenu DropDownControl { get; set; }
        public DevExpress.XtraBars.BarItemEventFireMode ItemClickFireMode { get; set; }
        public BarItemAppearances ItemInMenuAppearance { get; } = new BarItemAppearances();

        /// <summary>Raised when Down changes.</summary>
        public event ItemClickEventHandler DownChanged;

        /// <summary>The item's image to draw on, made blank at 16 by 16 when it has none.</summary>
        public System.Drawing.Image Glyph => ImageOptions.Image ?? (ImageOptions.Image = new System.Drawing.Bitmap(16, 16));

        public void Refresh() => CaptionChanged2?.Invoke(this, System.EventArgs.Empty);

        internal event System.EventHandler CaptionChanged2;
    }
}
