// Stand-in for DevExpress, which no registry serves: snapping a form to the screen's edges as it is dragged; under X the window manager snaps windows, so the stand-in hooks nothing.
using System;
using DevExpress.Utils.Controls;

namespace DevExpress.Utils.Behaviors.Common
{
    public class SnapWindowBehavior : Behavior
    {
        public static SnapWindowBehavior Create(Type behaviorSourceType, SnapOptions options)
        {
            return new SnapWindowBehavior();
        }

        protected override void OnAttach()
        {
        }
    }
}
