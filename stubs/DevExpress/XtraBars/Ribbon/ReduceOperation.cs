// Stand-in for DevExpress, which no registry serves: how a ribbon group shrinks when the ribbon narrows; kept as set (the stand-in's ribbon does not shrink).
namespace DevExpress.XtraBars.Ribbon
{
    public class ReduceOperation
    {
        public ReduceOperationBehavior Behavior { get; set; }
        public RibbonPageGroup Group { get; set; }
        public string GroupName { get; set; }
        public int ItemLinkIndex { get; set; }
        public int ItemLinksCount { get; set; }
        public ReduceOperationType Operation { get; set; }
    }
}
