// Stand-in for DevExpress, which no registry serves: program-wide settings of the controls; the stand-in paints with GDI+ through WinForms, so DirectX and DPI requests are recorded only.
namespace DevExpress.XtraEditors
{
    public static class WindowsFormsSettings
    {
        public static bool DirectXPaintForced { get; private set; }
        public static bool DpiAware { get; private set; }

        public static AnimationMode AnimationMode { get; set; }
        public static DevExpress.Utils.DefaultBoolean AllowHoverAnimation { get; set; } = DevExpress.Utils.DefaultBoolean.Default;
        public static DevExpress.Utils.DefaultBoolean AllowDefaultSvgImages { get; set; } = DevExpress.Utils.DefaultBoolean.Default;
        public static DevExpress.Utils.DefaultBoolean AllowAutoFilterConditionChange { get; set; } = DevExpress.Utils.DefaultBoolean.Default;

        /// <summary>Reads the settings that the application's config file gives the controls; the stand-in's controls take none from it.</summary>
        public static void LoadApplicationSettings()
        {
        }

        public static void ForceDirectXPaint() => DirectXPaintForced = true;
        public static void SetDPIAware() => DpiAware = true;
    }
}
