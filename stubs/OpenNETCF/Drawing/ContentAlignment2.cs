// Stand-in for OpenNETCF.Drawing, which no registry serves: where a button's text and image sit; Button2 hands it to the WinForms alignment of the same name.
namespace OpenNETCF.Drawing
{
    public enum ContentAlignment2
    {
        TopCenter,
        MiddleLeft,
        MiddleRight,
        BottomCenter
    }
}
