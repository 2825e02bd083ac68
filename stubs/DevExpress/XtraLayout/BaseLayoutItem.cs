// Stand-in for DevExpress, which no registry serves: an item of a layout: its name, caption, place and size as the designer sets them.
using System.Drawing;
using DevExpress.Utils;

namespace DevExpress.XtraLayout
{
    public abstract class BaseLayoutItem : System.ComponentModel.ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public DevExpress.XtraLayout.Utils.Padding Padding { get; set; }
        public DevExpress.XtraLayout.Utils.Padding Spacing { get; set; }
        public DevExpress.XtraLayout.Utils.LayoutVisibility Visibility { get; set; }
        public Locations TextLocation { get; set; }
        public int TextToControlDistance { get; set; }
        public TextAlignModeItem TextAlignMode { get; set; }
        public BaseLayoutItemOptionsToolTip OptionsToolTip { get; } = new BaseLayoutItemOptionsToolTip();
        public bool ShowInCustomizationForm { get; set; } = true;
        public string Name { get; set; }
        public string Text { get; set; }
        public string CustomizationFormText { get; set; }
        public bool TextVisible { get; set; } = true;
        public Point Location { get; set; }
        public Size Size { get; set; }
        public Size MinSize { get; set; }
        public Size MaxSize { get; set; }
        public Size TextSize { get; set; }
        public bool AllowHotTrack { get; set; }
        public SizeConstraintsType SizeConstraintsType { get; set; }
        public AppearanceObject AppearanceItemCaption { get; } = new AppearanceObject();
        /// <summary>The appearance the caption is drawn with: the item's own caption appearance.</summary>
        public AppearanceObject PaintAppearanceItemCaption => AppearanceItemCaption;
    }
}
