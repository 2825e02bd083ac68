// Stand-in for DevExpress, which no registry serves: the splash screen a Windows application shows while it starts.
namespace DevExpress.ExpressApp.Win
{
    public interface ISplash
    {
        bool IsStarted { get; }

        void Start();

        void Stop();

        void SetDisplayText(string displayText);
    }
}
