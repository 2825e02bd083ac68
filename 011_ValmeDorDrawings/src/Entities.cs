/*
 * Holds a single shared DrawingStyle in DrawingOptions.Style, from which the entity classes read
 * text heights, text width scale, offsets and DXF line types when they draw. A change to it
 * affects every later DrawEntity call.
 */
using WW.Cad.Model;
using WW.Cad.Model.Entities;
using WW.Cad.Model.Tables;

namespace ValmeDor.Drawings
{
    public static class DrawingOptions
    {
        public static DrawingStyle Style { get; } = new ();
    }

    public class DrawingStyle
    {
        /// <summary>
        /// Solid returns null, so solid entities get no line type of their own; Dotted returns the
        /// dotted type, and any other value gets the dashed type.
        /// </summary>
        public DxfLineType GetDxfLineType(LineTypes lineType)
        {
            switch (lineType)
            {
                case LineTypes.Solid: return null;
                case LineTypes.Dotted: return DotLineType;
                default:
                    return DashedLineType;
            }
        }

        public double DimensionTextXScale { get; set; } = 0.8;
        public double DimensionTextHeight { get; set; } = 0.07;
        public double HorizontalDimensionTextOffset { get; set; } = 0.03;
        public double VerticalDimensionTextOffset { get; set; } = 0.015;
        public double DescriptionTextHeight { get; set; } = .05;

        /// <summary>
        /// A dash length of 0.01 followed by a gap of 0.015, with negative values marking gaps.
        /// </summary>
        DxfLineType DashedLineType = new DxfLineType("DASHED", new double[] { 0.01, -0.015 });
        internal static EntityColor HighLightColor = EntityColors.Blue;
        private DxfLineType DotLineType { get; } = new DxfLineType("DOTTED", new double[] { 0, -0.0, 0.001, -0.01 });
    }
}
