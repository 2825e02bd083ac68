// Stand-in for DevExpress, which no registry serves: a brick that prints page information (number, date ...).
namespace DevExpress.XtraPrinting
{
    public class PageInfoBrick : TextBrick
    {
        public PageInfo PageInfo { get; set; }
        public BrickAlignment Alignment { get; set; }
        public bool AutoWidth { get; set; }
    }
}
