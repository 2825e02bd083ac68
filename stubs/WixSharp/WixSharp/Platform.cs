// Stand-in for WixSharp, which no registry serves: the processor architecture of a product.
namespace WixSharp
{
    public enum Platform
    {
        x86, x64
    }
}
