// Stand-in for Wout Ware CadLib (WW.Cad), which no registry serves: a text style and its font.
namespace WW.Cad.Model.Tables
{
    public class DxfTextStyle
    {
        public DxfTextStyle(string name, string fontFilename)
        {
            Name = name;
            FontFilename = fontFilename;
        }

        public string Name { get; set; }
        public string FontFilename { get; set; }
    }
}
