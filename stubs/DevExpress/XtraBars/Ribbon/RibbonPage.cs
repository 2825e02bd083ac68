// Stand-in for DevExpress, which no registry serves: a page of a ribbon, holding groups of items.
using System.ComponentModel;

namespace DevExpress.XtraBars.Ribbon
{
    public class RibbonPage : Component
    {
        public string Name { get; set; }
        public string Text { get; set; }
        public RibbonPageGroupCollection Groups { get; } = new RibbonPageGroupCollection();
        public bool Visible { get; set; } = true;
        public string KeyTip { get; set; }
        /// <summary>Where the page goes among the pages of a merged ribbon.</summary>
        public int MergeOrder { get; set; }
        public RibbonPageCategory Category { get; set; }
        public System.Collections.ObjectModel.Collection<ReduceOperation> ReduceOperations { get; } = new System.Collections.ObjectModel.Collection<ReduceOperation>();
    }
}
