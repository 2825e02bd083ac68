// Stand-in for DevExpress, which no registry serves: a dock site for bars placed anywhere on a form; its bars show as tool strips inside it.
namespace DevExpress.XtraBars
{
    public class StandaloneBarDockControl : BarDockControl
    {
        public bool IsVertical { get; set; }
    }
}
