// Stand-in for WixSharp, which no registry serves: the WiX UI dialog set of a product.
namespace WixSharp
{
    public enum WUI
    {
        WixUI_Minimal, WixUI_InstallDir, WixUI_FeatureTree, WixUI_Mondo
    }
}
