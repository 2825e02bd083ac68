// Stand-in for Wout Ware CadLib (WW.Cad), which no registry serves: the named colours the drawings use.
namespace WW.Cad.Model
{
    public static class EntityColors
    {
        public static EntityColor ByLayer { get; } = EntityColor.FromIndex(256, 0);
        public static EntityColor Blue { get; } = EntityColor.FromIndex(5, 0x0000FF);
    }
}
