// Stand-in for DevExpress, which no registry serves: tells whether code runs inside a designer (never, here).
using System.ComponentModel;

namespace DevExpress.Utils.Design
{
    public static class DesignTimeTools
    {
        public static bool IsDesignMode => LicenseManager.UsageMode == LicenseUsageMode.Designtime;
    }
}
