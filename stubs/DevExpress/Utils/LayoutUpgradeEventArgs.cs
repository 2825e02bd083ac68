// Stand-in for DevExpress, which no registry serves: a layout restored from an older layout version; PreviousVersion is the version it was saved with.
namespace DevExpress.Utils
{
    public class LayoutUpgradeEventArgs : System.EventArgs
    {
        public LayoutUpgradeEventArgs(string previousVersion)
        {
            PreviousVersion = previousVersion;
        }

        public string PreviousVersion { get; }
    }

    public delegate void LayoutUpgradeEventHandler(object sender, LayoutUpgradeEventArgs e);
}
