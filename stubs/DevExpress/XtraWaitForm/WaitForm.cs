// Stand-in for DevExpress, which no registry serves: a small form telling the user to wait, with a caption and a description that its manager sets.
using DevExpress.XtraSplashScreen;

namespace DevExpress.XtraWaitForm
{
    public class WaitForm : SplashScreen
    {
        public virtual void SetCaption(string caption)
        {
        }

        public virtual void SetDescription(string description)
        {
        }
    }
}
