// Stand-in for WixSharp, which no registry serves: the bundle's standard setup window: its licence and theme.
namespace WixSharp.Bootstrapper
{
    public class BootstrapperApplication
    {
        public string LicensePath { get; set; }

        public string ThemeFile { get; set; }
    }
}
