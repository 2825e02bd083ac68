// Stand-in for DevExpress, which no registry serves: a page footer's texts, font and alignment as a designer writes them.
namespace DevExpress.XtraPrinting
{
    public class PageFooterArea : PageArea
    {
        public PageFooterArea(string[] content, System.Drawing.Font font, BrickAlignment lineAlignment)
        {
            Content.AddRange(content);
            Font = font;
            LineAlignment = lineAlignment;
        }
    }
}
