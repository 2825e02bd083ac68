// Stand-in for CefSharp, which no registry serves: the process-wide browser runtime; there is no Chromium process to start, so it only records that it was set up.
namespace CefSharp
{
    public static class Cef
    {
        public static bool IsInitialized { get; private set; }

        public static bool Initialize(CefSettingsBase settings)
        {
            IsInitialized = true;
            return true;
        }
    }
}
