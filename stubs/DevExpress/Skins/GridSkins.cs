// Stand-in for DevExpress, which no registry serves: the grid and tree list element of a skin: its properties (tree lines ...) keep what is set.
using DevExpress.LookAndFeel;

namespace DevExpress.Skins
{
    public static class GridSkins
    {
        public const string OptShowTreeLine = "ShowTreeLine";

        private static readonly System.Collections.Generic.Dictionary<string, Skin> skins = new System.Collections.Generic.Dictionary<string, Skin>();

        /// <summary>The grid skin of the look and feel's skin; one per skin name, shared by every control using it.</summary>
        public static Skin GetSkin(UserLookAndFeel lookAndFeel)
        {
            string name = lookAndFeel?.SkinName ?? "";
            if (!skins.TryGetValue(name, out var skin))
                skins[name] = skin = new Skin(name);
            return skin;
        }
    }
}
