// Stand-in for DevExpress, which no registry serves: turns skinned forms on and off and lists the skins; the stand-in paints with WinForms, so it records the requests, and its skins are the SkinStyle names.
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.LookAndFeel;

namespace DevExpress.Skins
{
    public class SkinManager
    {
        public static SkinManager Default { get; } = new SkinManager();

        public static bool FormSkinsEnabled { get; private set; }
        public static bool MdiFormSkinsEnabled { get; private set; }

        public static void EnableFormSkins() => FormSkinsEnabled = true;
        public static void EnableMdiFormSkins() => MdiFormSkinsEnabled = true;
        public static void DisableFormSkins() => FormSkinsEnabled = false;
        public static void DisableMdiFormSkins() => MdiFormSkinsEnabled = false;

        public List<SkinContainer> GetRuntimeSkins()
        {
            return Enum.GetNames(typeof(SkinStyle)).Select(name => new SkinContainer(name)).ToList();
        }
    }
}
