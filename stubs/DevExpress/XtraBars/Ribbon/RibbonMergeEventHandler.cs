// Stand-in for DevExpress, which no registry serves: the handler of a ribbon merge.
namespace DevExpress.XtraBars.Ribbon
{
    public delegate void RibbonMergeEventHandler(object sender, RibbonMergeEventArgs e);
}
