// Stand-in for DevExpress, which no registry serves: how a layout group places its items' captions; kept as set.
namespace DevExpress.XtraLayout
{
    public class OptionsItemTextGroup : OptionsItemText
    {
        public new TextAlignModeGroup TextAlignMode { get; set; }
    }
}
