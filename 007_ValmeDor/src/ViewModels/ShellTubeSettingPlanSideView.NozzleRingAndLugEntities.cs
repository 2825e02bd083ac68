/*
 * Adds nozzle, stiffening-ring and lug geometry to the side view's Entities. Every shape is built
 * in local units, then scaled by Scale and shifted by Position. Nozzle outlines come from a
 * SideViewNozzleDrawing and are then placed on the parent part: on the cylinder surface, or at a
 * datum end for tangential nozzles. Each nozzle then receives a vertical or horizontal label. Lug
 * drawing passes a LugsDrawingData struct by ref, so the outline, its two bolt holes and the
 * per-entity placement all read one shared set of dimensions.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using ValmeDor.Calc;
using ValmeDor.Calc.Enums;
using ValmeDor.Calc.ShellTubeParts;
using ValmeDor.Drawings;

namespace ValmeDor.ViewModels
{
    public partial class ShellTubeSettingPlanSideView : DrawingComponent
    {
        /// <summary>
        /// When false, every nozzle label gets ArrowTypes.None instead of an inlet or outlet arrow;
        /// it can only be changed inside this class.
        /// </summary>
        public bool ShowNozzleArrows { get; private set; } = true;

        private void DrawNozzleParallelToPage(NozzleLocation location,
            List<DLine> topLines = null, List<DLine> bottomLines = null)
        {
            var nozzle = location.Nozzle;

            // On a cylinder, a Top nozzle sits at OutsideDiameter/2 + YOffset (OD 48, YOffset 0
            // gives y 24). Any other position is first rotated 180 and placed at -24. A tangential
            // nozzle is then rotated and placed again by the second block, so on a cylinder it
            // passes through both branches in turn.
            void ScaleRotateAdd(IDEntity entity)
            {
                if (nozzle.ParentPart is Cylinder cylinder)
                {
                    if (nozzle.RadialPosition == NozzleRadialPosition.Top)
                    {
                        entity.ScaleThenOffset(location.RefDistance ?? 0.0, (cylinder.OutsideDiameter ?? 0.0) / 2.0 + nozzle.YOffset, Scale, Position);
                    }
                    else
                    {
                        (entity as IRotatable)?.Rotate180();
                        entity.ScaleThenOffset(location.RefDistance ?? 0.0, -(cylinder.OutsideDiameter ?? 0.0) / 2.0 + nozzle.YOffset, Scale, Position);
                    }
                }

                if (nozzle.Orientation == NozzleOrientation.Tangential)
                {
                    // A parent with no PartFrom, or one coming from a Skirt, is treated as the
                    // start end: the nozzle is turned 90 and placed MaxDropLength past DatumStart.
                    // Otherwise it is turned 270 and placed MaxDropLength before DatumEnd.
                    if (nozzle.ParentPart.PartFrom == null
                        || nozzle.ParentPart.PartFrom is Skirt)
                    {
                        (entity as IRotatable)?.Rotate90();
                        entity.ScaleThenOffset(nozzle.ParentPart.DatumStart + (nozzle.MaxDropLength ?? 0.0), nozzle.YOffset, Scale, Position);
                    }
                    else
                    {
                        (entity as IRotatable)?.Rotate270();
                        entity.ScaleThenOffset(nozzle.ParentPart.DatumEnd - (nozzle.MaxDropLength ?? 0.0), nozzle.YOffset, Scale, Position);
                    }
                }

                Entities.Add(entity);
            }

            var nozzleDrawing = new SideViewNozzleDrawing();
            nozzleDrawing.DrawNozzleParallelToPage(location);

            // Entities are placed one by one, so each is rotated and offset from its own local
            // coordinates.
            foreach (IDEntity entity in nozzleDrawing.Entities)
                ScaleRotateAdd(entity);

            // The line list is chosen by the nozzle's side, top or bottom, and the repad polyline
            // is handled before the neck polyline; either list may still be null if the caller
            // omitted it.
            DrawingHelpers.SplitHorizontalLine(Entities, nozzle.RadialPosition == NozzleRadialPosition.Top ? topLines : bottomLines, poly: nozzleDrawing.RepadPoly);
            DrawingHelpers.SplitHorizontalLine(Entities, nozzle.RadialPosition == NozzleRadialPosition.Top ? topLines : bottomLines, poly: nozzleDrawing.NeckPoly);

            // Radial nozzles get a vertical leader label and return here; all other orientations
            // fall through to the horizontal label.
            if (nozzle.Orientation == NozzleOrientation.Radial)
            {
                double verticalLineLength;
                if (nozzle.IsBootOrDome)
                {
                    // For a boot or dome, the leader is twice the largest projection among the
                    // nozzles on its elliptical head (projections 5 and 8 give 16). A missing head
                    // or all-null projections give 0.
                    verticalLineLength = nozzle.BootOrDomeEllipticalHead?.Nozzles.Max(x => x.Projection) * 2 ?? 0.0;
                }
                else
                {
                    verticalLineLength = 2.0;
                }

                // y1 is the signed projection minus the leader length, plus CenterlineOffset. A
                // top nozzle with projection 10 and leader 2 gives 8; a bottom one gives -12.
                var vertLabel = new VerticalLabel
                {
                    x = location.RefDistance ?? 0.0,
                    y1 = ((nozzle.RadialPosition == NozzleRadialPosition.Top
                            ? (nozzle.Projection ?? 0.0)
                            : -(nozzle.Projection ?? 0.0)) - verticalLineLength)
                        + nozzle.ParentPart.CenterlineOffset,
                    Text = location.Mark,
                    dist_inches = OptimizerMath.Abs(location.RefDistance) ?? 0.0,
                    ArrowType = ShowNozzleArrows ? (nozzle.Service == NozzleService.Inlet ? ArrowTypes.Inlet : ArrowTypes.Outlet) : ArrowTypes.None
                };
                vertLabel.Scale(Scale);
                vertLabel.Offset(Position.x, Position.y);
                // y2 is set after scaling and offsetting, so the label row positions are used as
                // page coordinates unchanged.
                vertLabel.y2 = (nozzle.RadialPosition == NozzleRadialPosition.Top) ? TopNozzleLabelYPos: BottomNozzleLabelYPos;

                Entities.Add(vertLabel);
                return;
            }

            // Parts that do not implement IAxialNozzleParentPart count as not on the near head, so
            // their labels are measured from DatumEnd.
            bool locatedOnNearHead = (nozzle.ParentPart as IAxialNozzleParentPart)?.IsLocatedOnNearHead ?? false;

            // The ?? covers the whole sum, so a null HeightAboveVessel makes x1 0. With DatumEnd
            // 100 and height 6, x1 is 106 and x2 is 109. On the near head with DatumStart 0, x1 is
            // 6 and x2 is 3.
            var horzLabel = new HorizontalLabel()
            {
                x1 = (locatedOnNearHead
                    ? nozzle.ParentPart.DatumStart
                    : nozzle.ParentPart.DatumEnd)
                    + nozzle.HeightAboveVessel ?? 0.0,
                x2 = (locatedOnNearHead
                    ? nozzle.ParentPart.DatumStart
                    : nozzle.ParentPart.DatumEnd)
                    + nozzle.HeightAboveVessel + (locatedOnNearHead ? -1 : 1) * 3 ?? 0.0,
                y = nozzle.YOffset,
                Text = location.Mark,
                ArrowType = ShowNozzleArrows ? (nozzle.Service == NozzleService.Inlet ? ArrowTypes.Inlet : ArrowTypes.Outlet) : ArrowTypes.None
            };
            horzLabel.Scale(Scale);
            horzLabel.Offset(Position.x, Position.y);

            Entities.Add(horzLabel);
        }

        private void DrawNozzlePerpendicularToPage(NozzleLocation nozzleLoc)
        {
            var nozzle = nozzleLoc.Nozzle;

            var nozzleDrawing = new SideViewNozzleDrawing();
            nozzleDrawing.DrawNozzlePerpendicularToPage(nozzleLoc);

            foreach (IDEntity entity in nozzleDrawing.Entities)
            {
                // Perpendicular nozzles get no rotation: each entity is placed at RefDistance and
                // at CenterlineOffset plus the nozzle Offset, with null values read as 0.
                entity.ScaleThenOffset(nozzleLoc.RefDistance.GetValueOrDefault(0),
                    nozzle.ParentPart.CenterlineOffset + nozzle.Offset.GetValueOrDefault(0),
                    Scale, Position);
                Entities.Add(entity);
            }


            var vertLabel = new VerticalLabel()
            {
                x = nozzleLoc.RefDistance.GetValueOrDefault(),
                y1 = (nozzle.ParentPart.CenterlineOffset + nozzle.Offset.GetValueOrDefault(0)),
                Text = nozzleLoc.Mark,
                dist_inches = OptimizerMath.Abs(nozzleLoc.RefDistance).GetValueOrDefault(),
                ArrowType = ArrowTypes.None,
            };
            vertLabel.Scale(Scale);
            vertLabel.Offset(Position.x, Position.y);
            // A positive Offset puts the label on the top row and a negative one on the bottom
            // row. With a zero or null Offset, the row follows RadialPosition, and only Bottom
            // goes down.
            vertLabel.y2 = (nozzle.Offset.GetValueOrDefault(0) > 0)
                || (!(nozzle.Offset.GetValueOrDefault(0) < 0) && nozzle.RadialPosition != NozzleRadialPosition.Bottom)
                ? TopNozzleLabelYPos : BottomNozzleLabelYPos;

            Entities.Add(vertLabel);
        }

        private void DrawRing(StiffeningRing ring)
        {
            // A ring is drawn edge-on as one vertical line spanning its outside diameter, centred
            // on the local origin; a null diameter collapses the line to a point.
            var entity = new DLine()
            {
                x1 = 0,
                y1 = (ring.OutsideDiameter) / 2 ?? 0,
                x2 = 0,
                y2 = -(ring.OutsideDiameter) / 2 ?? 0
            };
            entity.Scale(Scale);
            // Here the offset is applied by hand, multiplying DistanceFromDatum and
            // CenterlineOffset by Scale, rather than through ScaleThenOffset.
            entity.Offset(Position.x + (ring.DistanceFromDatum ?? 0) * Scale,
                Position.y + (ring.CenterlineOffset ?? 0) * Scale);
            Entities.Add(entity);
        }

        private void DrawLug(NozzleRadialPosition radialPosition,
            ref LugsDrawingData data)
        {
            // The outline is open at the bottom. It runs from -lugDrop up to lugHeight at x =
            // ±lugWidth/2 and is lifted by radius further down. Width 4, drop 1, height 6 and
            // radius 24 give x ±2 and y 23 to 30.
            var lug = new DPolyline()
            {
                Points = new List<(double? x, double? y)>
                {
                    (-data.lugWidth / 2, -data.lugDrop),
                    (-data.lugWidth / 2, data.lugHeight),
                    (data.lugWidth / 2, data.lugHeight),
                    (data.lugWidth / 2, -data.lugDrop)
                }
            };

            // The holes already include radius in y, so they are not offset again. With spacing 2,
            // the example above puts them at (±1, 29).
            var hole1 = new DCircle
            {
                radius = data.lugBoltHole,
                x = data.lugBoltSpacing / 2,
                y = data.radius + data.lugHeight - data.lugBoltSpacing / 2
            };

            var hole2 = new DCircle
            {
                radius = data.lugBoltHole,
                x = -data.lugBoltSpacing / 2,
                y = data.radius + data.lugHeight - data.lugBoltSpacing / 2
            };

            // Both holes are added before the outline, and all three receive the same rotation and
            // placement.
            AddLugEntity(hole1, radialPosition, ref data);
            AddLugEntity(hole2, radialPosition, ref data);

            lug.Offset(0, data.radius);
            AddLugEntity(lug, radialPosition, ref data);
        }

        /// <summary>
        /// Bottom turns the entity 90, Inner 180 and Outer 270. Top, or no position since
        /// [Optional] defaults the nullable to null, leaves it unrotated. The entity is then scaled
        /// by detailedViewScale and placed at the lugs' RefDistance and the detail-view row, using
        /// the view's Scale and Position.
        /// </summary>
        private void AddLugEntity(IDEntity entity, [Optional] NozzleRadialPosition? radialPosition, ref LugsDrawingData data)
        {
            if (entity is IRotatable rotatable)
            {
                if (radialPosition == NozzleRadialPosition.Bottom)
                    rotatable.Rotate90();
                if (radialPosition == NozzleRadialPosition.Inner)
                    rotatable.Rotate180();
                if (radialPosition == NozzleRadialPosition.Outer)
                    rotatable.Rotate270();
            }
            entity.Scale(data.detailedViewScale);
            entity.ScaleThenOffset(data.lugs.RefDistance ?? 0, data.lugsDetailedViewYPos, Scale, Position);
            Entities.Add(entity);
        }

        /// <summary>
        /// LayoutKind.Auto lets the runtime order the fields; passing the struct by ref avoids
        /// copying it for each lug entity.
        /// </summary>
        [StructLayout(LayoutKind.Auto)]
        private struct LugsDrawingData
        {
            public double lugWidth;
            public double lugDrop;
            public double lugHeight;
            public double lugBoltHole;
            public double lugBoltSpacing;
            /// <summary>
            /// Declared as int, so the lug's base offset is a whole number of drawing units.
            /// </summary>
            public int radius;
            public double detailedViewScale;
            public LugSupport lugs;
            public double lugsDetailedViewYPos;
        }

        /// <summary>
        /// Applies the same cylinder-side and tangential placement as the local function in
        /// DrawNozzleParallelToPage, reading the nozzle and location from a NozzleDrawingData.
        /// </summary>
        private void ScaleRotateAddNozzleEntity(IDEntity entity, ref NozzleDrawingData data)
        {
            if (data.nozzle.ParentPart is Cylinder cylinder)
            {
                if (data.nozzle.RadialPosition == NozzleRadialPosition.Top)
                {
                    entity.ScaleThenOffset(data.location.RefDistance ?? 0.0, (cylinder.OutsideDiameter ?? 0.0) / 2.0 + data.nozzle.YOffset, Scale, Position);
                }
                else
                {
                    (entity as IRotatable)?.Rotate180();
                    entity.ScaleThenOffset(data.location.RefDistance ?? 0.0, -(cylinder.OutsideDiameter ?? 0.0) / 2.0 + data.nozzle.YOffset, Scale, Position);
                }
            }

            if (data.nozzle.Orientation == NozzleOrientation.Tangential)
            {
                if (data.nozzle.ParentPart.PartFrom == null
                    || data.nozzle.ParentPart.PartFrom is Skirt)
                {
                    (entity as IRotatable)?.Rotate90();
                    entity.ScaleThenOffset(data.nozzle.ParentPart.DatumStart + (data.nozzle.MaxDropLength ?? 0.0), data.nozzle.YOffset, Scale, Position);
                }
                else
                {
                    (entity as IRotatable)?.Rotate270();
                    entity.ScaleThenOffset(data.nozzle.ParentPart.DatumEnd - (data.nozzle.MaxDropLength ?? 0.0), data.nozzle.YOffset, Scale, Position);
                }
            }

            Entities.Add(entity);
        }

        /// <summary>
        /// Bundles a nozzle with its location so the placement method takes a single ref argument.
        /// </summary>
        [StructLayout(LayoutKind.Auto)]
        private struct NozzleDrawingData
        {
            public Nozzle nozzle;
            public NozzleLocation location;
        }
    }
}
