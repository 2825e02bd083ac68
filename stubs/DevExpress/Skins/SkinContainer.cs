// Stand-in for DevExpress, which no registry serves: a skin known to the skin manager, by name.
namespace DevExpress.Skins
{
    public class SkinContainer
    {
        public SkinContainer(string skinName)
        {
            SkinName = skinName;
            CommonSkin = new Skin(skinName);
        }

        public string SkinName { get; }
        public Skin CommonSkin { get; }
    }
}
