// Stand-in for DevExpress, which no registry serves: program-wide settings of the controls; the stand-in paints with GDI+ through WinForms, so DirectX and DPI requests are recorded only.
namespace DevExpress.XtraEditors
{
    public static class WindowsFormsSettings
    {
        public static bool DirectXPaintForced { get; private set; }
        public static bool DpiAware { get; private set; }

        public static void ForceDirectXPaint() => DirectXPaintForced = true;
        public static void SetDPIAware() => DpiAware = true;
    }
}
