// Stand-in for Wout Ware CadLib (WW.Cad), which no registry serves: how a drawing is drawn: background, line weight and arc smoothness.
using System;
using System.Drawing;

namespace WW.Cad.Drawing
{
    public class GraphicsConfig : ICloneable
    {
        public static GraphicsConfig AcadLikeWithWhiteBackground => new GraphicsConfig { BackColor = Color.White, ForeColor = Color.Black };

        public Color BackColor { get; set; }
        public Color ForeColor { get; set; }
        public bool DisplayLineTypeElementShapes { get; set; }
        public short DefaultLineWeight { get; set; } = 1;
        public int NoOfArcLineSegments { get; set; } = 24;
        public int NoOfArcLineSegmentsMinimum { get; set; } = 6;

        public object Clone() => MemberwiseClone();
    }
}
