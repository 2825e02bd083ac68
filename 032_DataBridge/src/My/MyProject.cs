using Microsoft.VisualBasic.Devices;

namespace DataBridge.My
{
    /// <summary>
    /// The machine the plug-in runs on (its file system).
    /// </summary>
    internal static class MyProject
    {
        private static readonly Computer _Computer = new Computer();

        internal static Computer Computer
        {
            get { return _Computer; }
        }
    }
}
