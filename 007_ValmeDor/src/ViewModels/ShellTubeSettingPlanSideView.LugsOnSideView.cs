/*
 * Draws a vessel's lug supports on the side view of the setting plan. Each part is first built as
 * a polyline in local units around the lug. It is mirrored in x when the front head is on the
 * bottom, then scaled and moved into place with Scale and Position before being added to Entities.
 * With more than two lugs, outlines are also drawn at the top and bottom of the shell, while the
 * rib plates, base plate and "LUGS" label are drawn in every case. It then stores the lug data and
 * detail-view sizes in class fields, calls LugViewDrawer for each lug position and adds two
 * dimensions for that small view.
 */
using ValmeDor.Calc;
using ValmeDor.Calc.Enums;
using ValmeDor.Calc.ShellTubeParts;
using ValmeDor.Drawings;
using ValmeDor.Units;
using ValmeDor.ViewModels;

namespace ValmeDor.ViewModels
{
    public partial class ShellTubeSettingPlanSideView : DrawingComponent
    {
        #region Lugs
        #region Side view lugs

        /// <summary>
        /// Nothing is drawn and the detail-view fields stay as they were when lugs is null;
        /// otherwise every nullable lug dimension falls back to 0 through ??, so a missing value
        /// collapses a part instead of leaving a null coordinate.
        /// </summary>
        private void DrawLugsOnSideView(LugSupport lugs, bool isFrontHeadOnBottom)
        {
            if (lugs == null)
                return;

            #region Setup

            Cylinder vessel = lugs.ParentCylinder;
            double vesselLengthOffset = vessel.CenterlineOffset;
            double lugPlateThickness = lugs.basePlateThickness ?? 0;
            //Thickness of base and height of rib. Plate rotated 90 degrees
            double height = lugs.bl_baseplate_width ?? 0;
            //Length from end of vessel
            double dist_from_end = lugs.ll_LengthBeyondVessel ?? 0;

            ////Length of rib longitunal
            //Note that this is not the length of the plate itself
            //but where the ends are - so rounded upped plate.
            double l = lugs.h_rib_longitudinal_Length ?? 0;

            #endregion Setup

            // Long horizontal offset top and bottom.
            if (lugs.LugCount > 2)
            {
                // Local coordinates have x along the vessel and y outward from the shell: a line
                // rises from the origin to k_rib_offset, runs to (l-1, dist_from_end), then traces
                // a box lugPlateThickness wide between x = l and l+lugPlateThickness, from y 0 to
                // dist_from_end.
                DPolyline topHorizontalLine = new DPolyline()
                {
                    Points =
                    {
                        (0, 0),
                        (0, lugs.k_rib_offset ?? 0),
                        (l-1,dist_from_end),
                        (l,dist_from_end),
                        (l+lugPlateThickness,dist_from_end),
                        (l+lugPlateThickness,0),
                        (l,0),
                        (l,dist_from_end)
                    }
                };
                // The flip acts on local coordinates before placement. In the x offset the ?? 0
                // covers the whole difference, so a null RefDistance or hl_longitudinal_length
                // puts the part at 0; when flipped, hl_longitudinal_length is not subtracted. In
                // y, the outline sits half the outside diameter above the vessel's centreline
                // offset.
                if (isFrontHeadOnBottom)
                    topHorizontalLine.FlipXAndOffset();


                // Final positions, offset, re-draw
                topHorizontalLine.ScaleThenOffset(
                    (lugs.RefDistance - (isFrontHeadOnBottom ? 0 : lugs.hl_longitudinal_length)) ?? 0,
                    (vessel.OutsideDiameter ?? 0) / 2 + vesselLengthOffset,
                    Scale, Position);

                Entities.Add(topHorizontalLine);

                // Long horizontal offset top and bottom.
                // Duplicate Copy into opposing mirror. Flip x. Re-offset
                DPolyline bottomHorizontalLine = new DPolyline()
                {
                    Points =
                    {
                        (0, 0),
                        (0, -(lugs.k_rib_offset ?? 0)),
                        (l-1,-dist_from_end),
                        (l,-dist_from_end),
                        (l+lugPlateThickness,-dist_from_end),
                        (l+lugPlateThickness,0),
                        (l,0),
                        (l,-dist_from_end)
                    },
                };
                if (isFrontHeadOnBottom)
                    bottomHorizontalLine.FlipXAndOffset();

                // Same shape with every y negated and placed at -OD/2 plus the centreline offset,
                // so the two outlines mirror each other about that offset.
                bottomHorizontalLine.ScaleThenOffset((lugs.RefDistance - (isFrontHeadOnBottom ? 0 : lugs.hl_longitudinal_length)) ?? 0, (vessel.OutsideDiameter ?? 0) / -2.0 + vesselLengthOffset, Scale, Position);

                Entities.Add(bottomHorizontalLine);
            }

            //Negative Duplicate. Offset down by Distance from center + (plate radius **)
            var distX = lugs.b_rib_outside_spacing / 2 - lugs.basePlateThickness;
            // ribEdge is the inner y edge of each rib plate: half the outside rib spacing minus
            // one and a half base-plate thicknesses. Example: spacing 10 and basePlateThickness 1
            // give distX 4, baseBracketThickness 0.5 and ribEdge 3.5, so the ribs span y 3.5 to
            // 3.5+ribPlateThickness and -3.5 to its negative. A null spacing or thickness makes
            // ribEdge 0.
            double baseBracketThickness = (lugs.basePlateThickness / 2) ?? 0;
            double ribEdge = (distX - baseBracketThickness) ?? 0;
            //Negative Duplicate. Offset left to shift over to other side. Length - BasePlate shift

            //Top Horizontal Line
            DPolyline top_Horizontal_Duplicate = new DPolyline()
            {
                Points =
                {
                    new (0, ribEdge),
                    new (l, ribEdge),
                    new (l, (lugs.ribPlateThickness + ribEdge) ?? 0),
                    new (0, (lugs.ribPlateThickness + ribEdge) ?? 0),
                    new (0, ribEdge),
                }
            };
            //Flip underneath for multiple lugs displayed
            if (isFrontHeadOnBottom)
                top_Horizontal_Duplicate.FlipXAndOffset();

            // Both rib rectangles share this x: RefDistance plus basePlateThickness when flipped,
            // minus hl_longitudinal_length otherwise. Their y uses only the centreline offset,
            // because ribEdge already holds their distance from it.
            top_Horizontal_Duplicate.ScaleThenOffset((lugs.RefDistance + (isFrontHeadOnBottom ? lugs.basePlateThickness : -lugs.hl_longitudinal_length)) ?? 0, vesselLengthOffset, Scale, Position);
            Entities.Add(top_Horizontal_Duplicate);

            //Now for the bottom half of the plate. Keeping with my repetitive nature....
            DPolyline bottom_Horizontal_Duplicate = new DPolyline()
            {
                Points =
                {
                    new (0, -ribEdge),
                    new (l, -ribEdge),
                    new (l, (-lugs.ribPlateThickness - ribEdge) ?? 0),
                    new (0, (-lugs.ribPlateThickness - ribEdge) ?? 0),
                    new (0, -ribEdge),
                },
            };
            if (isFrontHeadOnBottom)
                bottom_Horizontal_Duplicate.FlipXAndOffset();

            bottom_Horizontal_Duplicate.ScaleThenOffset((lugs.RefDistance + (isFrontHeadOnBottom ? lugs.basePlateThickness : -lugs.hl_longitudinal_length)) ?? 0, vesselLengthOffset, Scale, Position);
            Entities.Add(bottom_Horizontal_Duplicate);

            //Lug Base plate
            DPolyline baseplate = new DPolyline()
            {
                Points =
                {
                    (0, -height / 2),
                    (0, height / 2),
                    (lugPlateThickness,  height / 2),
                    (lugPlateThickness, -height / 2),
                    (0, -height / 2)
                }
            };
            // The base plate is a lugPlateThickness by bl_baseplate_width rectangle centred on y
            // 0; unflipped, it is moved back by basePlateThickness along x.
            if (isFrontHeadOnBottom)
                baseplate.FlipXAndOffset();

            // Final positions, offset, re-draw
            baseplate.ScaleThenOffset((lugs.RefDistance - (isFrontHeadOnBottom ? 0 : lugs.basePlateThickness)) ?? 0, vesselLengthOffset, Scale, Position);

            Entities.Add(baseplate);

            //Label
            VerticalLabel label = new()
            {
                x = lugs.RefDistance ?? 0,
                y1 = lugs.LugCount > 2 ? (-vessel.OutsideDiameter / 2 - dist_from_end + vesselLengthOffset - 1) ?? 0 : vesselLengthOffset,
                Text = "LUGS",
                dist_inches = OptimizerMath.Abs(lugs.RefDistance) ?? 0,
                ArrowType = ArrowTypes.ClosedTriangle,
            };
            // The label starts at RefDistance. With more than two lugs its y1 is one unit below
            // the bottom outline (-OD/2 - dist_from_end + offset - 1), otherwise at the centreline
            // offset. Its text value is the absolute RefDistance.
            label.Scale(Scale);
            label.Offset(Position.x, Position.y);

            // y2 is assigned after Scale and Offset, so SaddleLabelYPos is used as given and
            // replaces whatever those calls did to y2.
            label.y2 = SaddleLabelYPos;

            Entities.Add(label);


            // Extra Tiny Zoomed Section View
            detailLugs = lugs;
            // These class fields are set before LugViewDrawer runs; dividing by Scale means that
            // multiplying them back by Scale gives 0.12 and -2.3.
            detailedViewScale = 0.12 / Scale;
            lugsDetailedViewYPos = -2.3 / Scale;

            //shell
            radius = 2;
            // The shell circle has radius 2 at the origin in detail-view units, and the lug sizes
            // below are derived from the radius field.
            DCircle vesshell = new DCircle()
            {
                radius = radius,
                x = 0,
                y = 0,
            };
            initAddScaleOffset(vesshell);

            //lugs
            lugWidth = radius * 0.6;
            // lugHeight keeps the ratio of ll_LengthBeyondVessel to bl_baseplate_width against the
            // fixed lugWidth of 1.2. For example, 6 and 4 give 1.8, and a null in either gives
            // 1.2. With radius 2, lugDrop uses diameter 4 and width 1.2, the bolt hole is 0.1 and
            // the bolt spacing 0.6.
            lugHeight = radius * 0.6 * ((lugs.ll_LengthBeyondVessel / lugs.bl_baseplate_width) ?? 1);
            lugDrop = OptimizerMath.CylinderIntersectionDropLength(radius * 2, lugWidth);
            lugBoltHole = radius * 0.05;
            lugBoltSpacing = lugWidth / 2;

            // A PartCountPerExch of 2 draws the left and right lugs, and 4 adds top and bottom.
            // Any other count draws no lug here, though the shell and both dimensions are still
            // added.
            if (lugs.PartCountPerExch == 2 || lugs.PartCountPerExch == 4)
            {
                LugViewDrawer(NozzleRadialPosition.Left);
                LugViewDrawer(NozzleRadialPosition.Right);
            }
            if (lugs.PartCountPerExch == 4)
            {
                LugViewDrawer(NozzleRadialPosition.Top);
                LugViewDrawer(NozzleRadialPosition.Bottom);
            }

            // The vertical dimension stands beside the lugs at x = 4.4 + lugHeight, spans the lug
            // width from -0.6 to 0.6 and shows bl_baseplate_width. It is scaled to detail size
            // first, then placed at RefDistance and lugsDetailedViewYPos.
            DSmallVerticalDimension maxdimension = new()
            {
                x = 2.2 * radius + lugHeight,
                y1 = -lugWidth / 2,
                y2 = lugWidth / 2,
                y1_line_dist1 = 0.25, /* forward/behind view of lugs */
                y2_line_dist1 = 0.25,
                y1_line_dist2 = -1.8,
                y2_line_dist2 = -1.8,
                LineLength = 0.15,
                dist_inches = lugs.bl_baseplate_width ?? 0,
                IsTextMiddle = true,
            };
            maxdimension.Scale(detailedViewScale);

            maxdimension.ScaleThenOffset(lugs.RefDistance ?? 0, lugsDetailedViewYPos, Scale, Position);

            Entities.Add(maxdimension);

            // The horizontal dimension lies below the view at y = -2.6 - lugHeight and runs from
            // the shell centre to 2 + lugHeight, showing Projection. For example, lugHeight 1.8
            // gives y -4.4 and x2 3.8, with the same two-step scaling and placement.
            DSmallHorizontalDimension length = new()
            {
                y = -radius * 1.3 - lugHeight,
                x1 = 0,
                x2 = radius + lugHeight,
                x1_line_dist1 = -0.3,
                x2_line_dist1 = -0.3,
                x1_line_dist2 = (radius * 1.3 + lugHeight),
                x2_line_dist2 = (radius * 1.15 + lugHeight - lugWidth / 2),
                dist_inches = lugs.Projection ?? 0,
            };
            length.Scale(detailedViewScale);
            length.ScaleThenOffset(lugs.RefDistance ?? 0, lugsDetailedViewYPos, Scale, Position);

            Entities.Add(length);
        }
        #endregion Side view lugs
        #endregion Lugs
    }
}
