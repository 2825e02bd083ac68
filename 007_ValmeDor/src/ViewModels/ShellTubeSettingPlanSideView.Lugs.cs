using System.Runtime.InteropServices;
using ValmeDor.Calc;
using ValmeDor.Calc.Enums;
using ValmeDor.Calc.ShellTubeParts;
using ValmeDor.Drawings;

namespace ValmeDor.ViewModels
{
    /// <summary>
    /// The state of the small zoomed lug section drawn under the side view (DrawLugsOnSideView
    /// sets these fields, then draws the shell circle and each lug through the helpers below).
    /// </summary>
    public partial class ShellTubeSettingPlanSideView
    {
        private double detailedViewScale;
        private double lugsDetailedViewYPos;
        /// <summary>Shell radius of the zoomed section, in its own units (always 2).</summary>
        private int radius;
        private double lugWidth;
        private double lugHeight;
        private double lugDrop;
        private double lugBoltHole;
        private double lugBoltSpacing;
        /// <summary>The lugs being drawn; set by DrawLugsOnSideView before the section is drawn.</summary>
        private LugSupport detailLugs;

        /// <summary>
        /// Scales an entity of the zoomed section to its size, places it under the lugs' reference
        /// distance and adds it.
        /// </summary>
        private void initAddScaleOffset(IDEntity entity)
        {
            entity.Scale(detailedViewScale);
            entity.ScaleThenOffset(detailLugs?.RefDistance ?? 0, lugsDetailedViewYPos, Scale, Position);
            Entities.Add(entity);
        }

        /// <summary>
        /// Draws one lug of the zoomed section at the given side of the shell. The lug is drawn
        /// pointing up (Top) and turned a quarter at a time by AddLugEntity: Left a quarter,
        /// Bottom a half and Right three quarters.
        /// </summary>
        private void LugViewDrawer(NozzleRadialPosition position)
        {
            var data = new LugsDrawingData
            {
                lugWidth = lugWidth,
                lugDrop = lugDrop,
                lugHeight = lugHeight,
                lugBoltHole = lugBoltHole,
                lugBoltSpacing = lugBoltSpacing,
                radius = radius,
                detailedViewScale = detailedViewScale,
                lugs = detailLugs,
                lugsDetailedViewYPos = lugsDetailedViewYPos,
            };

            NozzleRadialPosition turn;
            switch (position)
            {
                case NozzleRadialPosition.Left: turn = NozzleRadialPosition.Bottom; break;   // 90°
                case NozzleRadialPosition.Bottom: turn = NozzleRadialPosition.Inner; break;  // 180°
                case NozzleRadialPosition.Right: turn = NozzleRadialPosition.Outer; break;   // 270°
                default: turn = NozzleRadialPosition.Top; break;
            }

            DrawLug(turn, ref data);
        }
    }
}
