// Stand-in for DevExpress, which no registry serves: how a layout group places its items' captions.
namespace DevExpress.XtraLayout
{
    public class OptionsItemText
    {
        public int TextToControlDistance { get; set; }
        public TextAlignMode TextAlignMode { get; set; }
    }
}
