// Stand-in for DevExpress, which no registry serves: a dock site for bars placed anywhere on a form; its bars show as tool strips inside it.
namespace DevExpress.XtraBars
{
    public class StandaloneBarDockControl : BarDockControl
    {
        public bool IsVertical { get; set; }

        /// <summary>The bars standing here are those whose StandaloneBarDockControl this is.</summary>
        protected override bool Holds(Bar bar) => bar.DockStyle == BarDockStyle.Standalone && bar.StandaloneBarDockControl == this;

        protected override bool IsVerticalDock => IsVertical;
    }
}
