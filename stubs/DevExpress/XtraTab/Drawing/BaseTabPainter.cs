// Stand-in for DevExpress, which no registry serves: paints a tab control's headers.
namespace DevExpress.XtraTab.Drawing
{
    public class BaseTabPainter
    {
        public BaseTabPainter(IXtraTab tabControl)
        {
            TabControl = tabControl;
        }

        public IXtraTab TabControl { get; }

        /// <summary>Fills the header of a page with its background colour and draws its text.</summary>
        protected virtual void DrawHeaderPage(TabDrawArgs e, DevExpress.XtraTab.ViewInfo.BaseTabRowViewInfo row, DevExpress.XtraTab.ViewInfo.BaseTabPageViewInfo pInfo)
        {
            using (var brush = new System.Drawing.SolidBrush(System.Drawing.SystemColors.Control))
                e.Graphics.FillRectangle(brush, pInfo.Bounds);
            System.Windows.Forms.TextRenderer.DrawText(e.Graphics, pInfo.Page?.Text ?? "", System.Windows.Forms.Control.DefaultFont, pInfo.Bounds, System.Drawing.SystemColors.ControlText);
        }
    }
}
