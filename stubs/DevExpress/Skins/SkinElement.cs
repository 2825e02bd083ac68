// Stand-in for DevExpress, which no registry serves: one named element of a skin (the stand-in paints with WinForms, so it holds only its name).
namespace DevExpress.Skins
{
    public class SkinElement
    {
        public SkinElement(string name)
        {
            ElementName = name;
        }

        public string ElementName { get; }
    }
}
