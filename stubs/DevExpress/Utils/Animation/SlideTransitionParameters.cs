// Stand-in for DevExpress, which no registry serves: the settings of a slide animation.
namespace DevExpress.Utils.Animation
{
    public class SlideTransitionParameters
    {
        public int FrameInterval { get; set; }
    }
}
