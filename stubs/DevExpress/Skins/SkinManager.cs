// Stand-in for DevExpress, which no registry serves: turns on skinned forms; the stand-in paints with WinForms, so it only records the request.
namespace DevExpress.Skins
{
    public static class SkinManager
    {
        public static bool FormSkinsEnabled { get; private set; }
        public static bool MdiFormSkinsEnabled { get; private set; }

        public static void EnableFormSkins() => FormSkinsEnabled = true;
        public static void EnableMdiFormSkins() => MdiFormSkinsEnabled = true;
    }
}
