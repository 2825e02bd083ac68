// Stand-in for DevExpress, which no registry serves: a controller bound to views of one kind.
namespace DevExpress.ExpressApp
{
    public class ViewController<ViewType> : ViewController where ViewType : View
    {
        public new ViewType View
        {
            get { return (ViewType)base.View; }
        }

        internal override bool IsTargetMatched() => base.View is ViewType && base.IsTargetMatched();
    }
}
