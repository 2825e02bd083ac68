// Stand-in for DevExpress, which no registry serves: a control's painting style; the stand-in keeps the settings (the skin and palette names, StyleChanged when they change) and paints with WinForms.
using System;

namespace DevExpress.LookAndFeel
{
    public class UserLookAndFeel
    {
        /// <summary>The look and feel of the controls that set none of their own.</summary>
        public static UserLookAndFeel Default { get; } = new UserLookAndFeel();

        public string ActiveSvgPaletteName { get; private set; } = "";

        public event EventHandler StyleChanged;

        /// <summary>A skin is named after its SkinStyle member.</summary>
        public void SetSkinStyle(SkinStyle skinStyle) => SetSkinStyle(skinStyle.ToString());

        public void SetSkinStyle(SkinSvgPalette palette) => SetSkinStyle(palette.SkinName, palette.PaletteName);

        public void SetSkinStyle(string skinName) => SetSkinStyle(skinName, "");

        public void SetSkinStyle(SkinStyle skinStyle, string paletteName) => SetSkinStyle(skinStyle.ToString(), paletteName);

        public void SetSkinStyle(string skinName, string paletteName)
        {
            if (SkinName == skinName && ActiveSvgPaletteName == paletteName) return;
            SkinName = skinName;
            ActiveSvgPaletteName = paletteName;
            StyleChanged?.Invoke(this, EventArgs.Empty);
        }

        public bool UseDefaultLookAndFeel { get; set; } = true;

        public string SkinName { get; set; } = "";

        /// <summary>The look and feel in effect: the default one while this one uses it.</summary>
        public UserLookAndFeel ActiveLookAndFeel => UseDefaultLookAndFeel && this != Default ? Default : this;

        public string ActiveSkinName => SkinName;

        public LookAndFeelStyle Style { get; set; } = LookAndFeelStyle.Skin;
        public bool UseWindowsXPTheme { get; set; }
    }
}
