// Stand-in for DevExpress, which no registry serves: the handle of an overlay shown over a control.
namespace DevExpress.XtraSplashScreen
{
    public interface IOverlaySplashScreenHandle
    {
        void Close();
    }
}
