// Stand-in for DevExpress, which no registry serves: a slide animation between two views of a control; its parameters are kept.
namespace DevExpress.Utils.Animation
{
    public class SlideTransition
    {
        public SlideTransitionParameters Parameters { get; } = new SlideTransitionParameters();
    }
}
