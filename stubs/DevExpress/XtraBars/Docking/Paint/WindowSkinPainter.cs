// Stand-in for DevExpress, which no registry serves: paints a dock panel's border and caption.
namespace DevExpress.XtraBars.Docking.Paint
{
    public class WindowSkinPainter
    {
        public WindowSkinPainter(DockElementsSkinPainter painter)
        {
            Painter = painter;
        }

        public DockElementsSkinPainter Painter { get; }

        protected virtual int AdditionalBorderWidth => 0;

        public virtual void DrawBorder(DrawBorderArgs args)
        {
        }

        protected virtual void DrawWindowCaptionBackground(DrawWindowCaptionArgs args)
        {
        }
    }
}
