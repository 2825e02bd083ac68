// Stand-in for OpenNETCF.Windows.Forms, which no registry serves: when a LinkLabel2 underlines its link.
namespace OpenNETCF.Windows.Forms
{
    public enum LinkBehavior
    {
        SystemDefault,
        AlwaysUnderline,
        HoverUnderline,
        NeverUnderline
    }
}
