// Stand-in for Wout Ware CadLib (WW.Cad), which no registry serves: the colour of an entity: by layer, an index colour, or RGB.
namespace WW.Cad.Model
{
    public struct EntityColor
    {
        EntityColor(int rgb, short index)
        {
            Rgb = rgb;
            ColorIndex = index;
        }

        /// <summary>The AutoCAD colour index: 256 is by layer, 5 blue; -1 for an RGB colour.</summary>
        public short ColorIndex { get; }
        public int Rgb { get; }
        public bool IsByLayer => ColorIndex == 256;

        public static EntityColor CreateFromRgb(byte r, byte g, byte b) => new EntityColor((r << 16) | (g << 8) | b, -1);
        internal static EntityColor FromIndex(short index, int rgb) => new EntityColor(rgb, index);
    }
}
