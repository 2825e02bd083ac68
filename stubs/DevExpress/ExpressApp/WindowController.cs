// Stand-in for DevExpress, which no registry serves: a controller bound to a window.
namespace DevExpress.ExpressApp
{
    public class WindowController : Controller
    {
        public Window Window
        {
            get { return Frame as Window; }
        }

        public WindowType TargetWindowType { get; set; }

        internal override bool IsTargetMatched()
        {
            return Window != null && (TargetWindowType == WindowType.Any || (TargetWindowType == WindowType.Main) == Window.IsMain);
        }
    }
}
