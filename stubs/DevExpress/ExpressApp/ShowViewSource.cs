// Stand-in for DevExpress, which no registry serves: the frame and action a view is shown from (none for a view opened from code).
using DevExpress.ExpressApp.Actions;

namespace DevExpress.ExpressApp
{
    public class ShowViewSource
    {
        public ShowViewSource(Frame sourceFrame, ActionBase sourceAction)
        {
            SourceFrame = sourceFrame;
            SourceAction = sourceAction;
        }

        public Frame SourceFrame { get; }

        public ActionBase SourceAction { get; }
    }
}
