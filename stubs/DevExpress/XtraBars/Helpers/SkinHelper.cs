// Stand-in for DevExpress, which no registry serves: turns a bar button into a chooser of skins or of the current skin's palettes: a click opens a menu of them, and picking one sets the default look and feel.
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Skins;

namespace DevExpress.XtraBars.Helpers
{
    public static class SkinHelper
    {
        public static void InitDropDownSkinGallery(BarButtonItem item)
        {
            item.ItemClick += (s, e) => ShowMenu(SkinManager.Default.GetRuntimeSkins().Select(x => x.SkinName).ToArray(),
                UserLookAndFeel.Default.SkinName, name => UserLookAndFeel.Default.SetSkinStyle(name));
        }

        public static void InitSkinPaletteGallery(BarButtonItem item)
        {
            item.ItemClick += (s, e) => ShowMenu(CommonSkins.GetSkin(UserLookAndFeel.Default).CustomSvgPalettes.Keys.ToArray(),
                UserLookAndFeel.Default.ActiveSvgPaletteName, name => UserLookAndFeel.Default.SetSkinStyle(UserLookAndFeel.Default.SkinName, name));
        }

        static void ShowMenu(string[] names, string current, System.Action<string> pick)
        {
            var menu = new ContextMenuStrip();
            foreach (var name in names)
                ((ToolStripMenuItem)menu.Items.Add(name, null, (s, e) => pick(name))).Checked = name == current;
            menu.Show(Cursor.Position);
        }
    }
}
