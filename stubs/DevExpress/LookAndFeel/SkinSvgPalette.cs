// Stand-in for DevExpress, which no registry serves: a colour palette of a skin, by skin and palette name; the nested classes list the palettes of each skin.
namespace DevExpress.LookAndFeel
{
    public class SkinSvgPalette
    {
        SkinSvgPalette(string skinName, string paletteName)
        {
            SkinName = skinName;
            PaletteName = paletteName;
        }

        public string SkinName { get; }
        public string PaletteName { get; }

        public static class Office2019Colorful
        {
            public static SkinSvgPalette Default { get; } = new SkinSvgPalette(nameof(Office2019Colorful), nameof(Default));
            public static SkinSvgPalette Amber { get; } = new SkinSvgPalette(nameof(Office2019Colorful), nameof(Amber));
            public static SkinSvgPalette Forest { get; } = new SkinSvgPalette(nameof(Office2019Colorful), nameof(Forest));
        }
    }
}
