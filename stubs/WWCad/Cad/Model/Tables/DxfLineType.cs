// Stand-in for Wout Ware CadLib (WW.Cad), which no registry serves: a line type: its name and its pattern of dashes (positive), gaps (negative) and dots (0), in drawing units.
namespace WW.Cad.Model.Tables
{
    public class DxfLineType
    {
        public DxfLineType(string name, double[] elements)
        {
            Name = name;
            Elements = elements ?? new double[0];
        }

        public string Name { get; }
        public double[] Elements { get; }

        public override string ToString() => Name;
    }
}
