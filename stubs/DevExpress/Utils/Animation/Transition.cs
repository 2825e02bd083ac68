// Stand-in for DevExpress, which no registry serves: the animation a transition manager plays on one control.
using System.Windows.Forms;

namespace DevExpress.Utils.Animation
{
    public class Transition
    {
        public object TransitionType { get; set; }
        public Control Control { get; set; }
    }
}
