// Stand-in for DevExpress, which no registry serves: the Gantt chart element of a skin (its milestone element); one skin per skin name.
using DevExpress.LookAndFeel;

namespace DevExpress.Skins
{
    public static class GanttControlSkins
    {
        public const string SkinMilestone = "Milestone";

        private static readonly System.Collections.Generic.Dictionary<string, Skin> skins = new System.Collections.Generic.Dictionary<string, Skin>();

        public static Skin GetSkin(UserLookAndFeel lookAndFeel)
        {
            string name = lookAndFeel?.SkinName ?? "";
            if (!skins.TryGetValue(name, out var skin))
                skins[name] = skin = new Skin(name);
            return skin;
        }
    }
}
