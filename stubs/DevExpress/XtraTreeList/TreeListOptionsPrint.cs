// Stand-in for DevExpress, which no registry serves: print options of a tree list, kept as set.
namespace DevExpress.XtraTreeList
{
    public class TreeListOptionsPrint
    {
        public bool UsePrintStyles { get; set; }
    }
}
