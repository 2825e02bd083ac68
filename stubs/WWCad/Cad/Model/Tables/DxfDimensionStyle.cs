// Stand-in for Wout Ware CadLib (WW.Cad), which no registry serves: the dimension style of a drawing.
namespace WW.Cad.Model.Tables
{
    public class DxfDimensionStyle
    {
        public double LinearScaleFactor { get; set; } = 1;
        public double ScaleFactor { get; set; } = 1;
    }
}
