// Stand-in for DevExpress, which no registry serves: the skin that a look and feel uses, by its skin name.
using DevExpress.LookAndFeel;

namespace DevExpress.Skins
{
    public static class CommonSkins
    {
        public static Skin GetSkin(UserLookAndFeel lookAndFeel) => new Skin(lookAndFeel.SkinName);
    }
}
