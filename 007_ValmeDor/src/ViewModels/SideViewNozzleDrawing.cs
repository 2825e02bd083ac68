/*
 * Builds the 2D entities for one nozzle in a vessel side view. A nozzle pointing out of the page
 * becomes concentric circles; a nozzle lying in the page becomes polyline outlines of its neck,
 * reinforcing pad, hub and flange. Geometry collects in the private Circles and Polylines lists,
 * which Offset moves, and is copied into Entities at the end of each Draw method, which the Rotate
 * methods act on, so a Draw call must come before any rotation. Nozzles sitting on the neck or on
 * a boot or dome head are drawn by fresh instances of this class, moved into place, and merged
 * into this drawing.
 */
using ValmeDor.Calc;
using ValmeDor.Calc.Enums;
using ValmeDor.Drawings;
using System.Collections.Generic;
using System.Linq;
using ValmeDor.ViewModels;

namespace ValmeDor.ViewModels
{
    public class SideViewNozzleDrawing
    {
        /// <summary>
        /// Nested drawings set this to false, which drops the arc points under the neck outline and
        /// skips the reinforcing pad outline entirely.
        /// </summary>
        public bool DrawNeckArcs { get; set; } = true;
        public DPolyline NeckPoly { get; private set; }
        /// <summary>
        /// Assigned only when the nozzle has a repad, points UP and DrawNeckArcs is true; otherwise
        /// it is left unset.
        /// </summary>
        public DPolyline RepadPoly { get; private set; }
        private List<DCircle> Circles { get;  } = new List<DCircle>();
        private List<DPolyline> Polylines { get;  } = new List<DPolyline>();
        /// <summary>
        /// Holds what callers render: labels and nested circles added during a pass, then every
        /// collected polyline or circle appended at the end of a Draw method.
        /// </summary>
        public List<IDEntity> Entities { get;  } = new List<IDEntity>();

        /// <summary>
        /// Draws the nozzle seen end-on as circles centred on the origin; any missing diameter
        /// becomes 0, giving a zero-radius circle.
        /// </summary>
        public void DrawNozzlePerpendicularToPage(NozzleLocation location)
        {
            var Nozzle = location.Nozzle;

            if (Nozzle.Flange != null)
            {
                var outside_diameter = Nozzle.Flange.OutsideDiameter ?? 0;
                var center_diameter = Nozzle.Neck.InsideDiameter ?? 0;
                // With no flange facing, the recess circle reuses the neck inside diameter, so it
                // coincides with the second circle.
                var recessDiameter = Nozzle.Flange.Facing == FlangeFacing.NoFF? center_diameter: Nozzle.Flange.RecessDiameter ?? 0;

                // Nozzles on the front side are dashed, any other radial position is solid.
                LineTypes lineType = Nozzle.RadialPosition == NozzleRadialPosition.Front ? LineTypes.DOT_DASHED : LineTypes.SOLID;

                // Diameters are halved into radii, e.g. a flange outside diameter of 10 gives
                // radius 5.
                Circles.Add(new DCircle() {radius = outside_diameter / 2, 
                    LineType = lineType
                });
                Circles.Add(new DCircle() {radius = center_diameter / 2,
                    LineType = lineType
                });
                Circles.Add(new DCircle() {radius = recessDiameter / 2,
                    LineType = lineType
                });
            }
            else
            {
                // Without a flange only the neck base outside diameter is shown, as one circle.
                var OD = Nozzle.Neck.BaseOutsideDiameter ?? 0;

                LineTypes lineType = Nozzle.RadialPosition == NozzleRadialPosition.Front ? LineTypes.DOT_DASHED : LineTypes.SOLID;


                Circles.Add(new DCircle() {
                    radius = OD / 2,
                    LineType = lineType
                });
            }


            Entities.AddRange(Circles);
        }

        /// <summary>
        /// Draws the nozzle lying in the page with the vessel surface at y = 0 before shifting:
        /// neck outline, optional repad, hub, flange and facing, then any nozzles on the neck or on
        /// a boot or dome head.
        /// </summary>
        public void DrawNozzleParallelToPage(NozzleLocation location)
        {
            var Nozzle = location.Nozzle;

            // Height Above Vessel
            var ReinforcingPadThickness = Nozzle.Repad?.Thickness ?? 0;
            var reinforcingPadOD = Nozzle.Repad?.OutsideDiameter ?? 0;
            var neckOd = Nozzle.Neck.BaseOutsideDiameter ?? 8;

            // If HeightAboveVessel is null the nullable subtraction yields null and the height
            // falls back to 8. Example: height 20 and pad 1 give 19.
            var heightAboveVessel = (Nozzle.HeightAboveVessel - ReinforcingPadThickness) ?? 8;

            if (Nozzle.Flange != null)
            {
                // Flange thickness and hub length come off so the neck stops under the hub; e.g.
                // 19 − 3 − 2 = 14. Later the flange rectangle rebuilds the full height.
                heightAboveVessel -= Nozzle.Flange.MaximumThickness ?? 0;
                heightAboveVessel -= Nozzle.Flange.HubLength ?? 0;
            }

            if (Nozzle.BootOrDomeEllipticalHead != null)
            {
                heightAboveVessel -= Nozzle.BootOrDomeEllipticalHead.AxialLength ?? 0;
            }

            // A downward nozzle's neck is lengthened by the maximum drop length.
            if (Nozzle.Orientation == NozzleOrientation.DOWN)
            {
                heightAboveVessel += Nozzle.MaxDropLength ?? 0;
            }

            // max diameter and max height
            var FlangeOD = neckOd;
            var MaxHeight = Nozzle.MaxDropLength ?? 0;
            var CenterHeight = Nozzle.CenterDropLength ?? 0;
            // Both flags are 1 or 0 and multiply every CenterHeight and drop term. At 0 the centre
            // lift cancels, and the arc points and repad drop points collapse onto y = 0.
            var arcOrientDirection = 1;
            var texOrientDirection = 1;

            if (Nozzle.Offset < 0 && Nozzle.Orientation == NozzleOrientation.UP)
            {
                arcOrientDirection = 0;
                texOrientDirection = 0;
            }




            if (Nozzle.NozzleForging == null)
            {

                // Open outline from the left base up to the top and down to the right base; the
                // first two points are the same point.
                NeckPoly = new DPolyline()
                {
                    Points = new List<(double? X, double? Y)>
                    {
                        (-neckOd * 0.5, 0),
                        (-neckOd / 2, 0),
                        (-neckOd / 2, heightAboveVessel + CenterHeight * arcOrientDirection),
                        (neckOd / 2, heightAboveVessel + CenterHeight * arcOrientDirection),
                        (neckOd * 0.5, 0)
                    }
                };


                // Appends points right to left that dip below y = 0, reaching MaxHeight at x = 0
                // and 0.6, 0.85 and 0.95 of it at x = ±0.375, ±0.25 and ±0.125 of the neck
                // diameter. They end at the left base, closing the outline.
                if (Nozzle.Orientation == NozzleOrientation.UP && this.DrawNeckArcs)
                {
                    NeckPoly.Points.AddRange(
                        new List<(double? X, double? Y)>
                        {
                        (neckOd * 0.375, -MaxHeight * 0.6 * arcOrientDirection),
                        (neckOd * 0.25, -MaxHeight * 0.85 * arcOrientDirection),
                        (neckOd * 0.125, -MaxHeight * 0.95 * arcOrientDirection),
                        (0, -MaxHeight * arcOrientDirection),
                        (-neckOd * 0.125, -MaxHeight *  0.95 * arcOrientDirection),
                        (-neckOd * 0.25, -MaxHeight * 0.85 * arcOrientDirection),
                        (-neckOd * 0.375, -MaxHeight *0.6 * arcOrientDirection),
                        (-neckOd * 0.5, 0)
                        }
                    );
                }
            }
            else
            {
                // The forging case recomputes the height from scratch. It subtracts only flange
                // thickness and pad and adds CenterHeight, with no hub or head terms. It reads
                // Nozzle.Flange directly, so a forging needs a flange.
                heightAboveVessel = (Nozzle.HeightAboveVessel - Nozzle.Flange.MaximumThickness - ReinforcingPadThickness + CenterHeight) ?? 8;

                if (Nozzle.Orientation == NozzleOrientation.DOWN)
                {
                    heightAboveVessel += Nozzle.MaxDropLength ?? 0;
                }

                // Missing forging sizes fall back to 6 for the flange diameter and 1 for bevel and
                // nut lengths.
                FlangeOD = Nozzle.NozzleForging.OutsideDiameterAtFlange ?? 6;
                var NeckBL = Nozzle.NozzleForging.NeckBevelLength ?? 1;
                var NutLength = Nozzle.NozzleForging.NutLengthAtNeck ?? 1;

                // The neck rises to the bevel start, widens over NeckBL to FlangeOD, then runs
                // straight for NutLength to the top.
                NeckPoly = new DPolyline()
                {
                    Points = new List<(double? X, double? Y)>
                    {
                        (-neckOd * 0.5, 0),
                        (-neckOd / 2, 0),

                        (-neckOd / 2, heightAboveVessel - NeckBL - NutLength + CenterHeight * arcOrientDirection),
                        (-FlangeOD / 2, heightAboveVessel - NutLength + CenterHeight * arcOrientDirection),
                        (-FlangeOD / 2, heightAboveVessel  + CenterHeight * arcOrientDirection),
                        (FlangeOD / 2, heightAboveVessel + CenterHeight * arcOrientDirection),
                        (FlangeOD / 2, heightAboveVessel - NutLength + CenterHeight * arcOrientDirection),
                        (neckOd / 2, heightAboveVessel - NeckBL - NutLength + CenterHeight * arcOrientDirection),
                        (neckOd / 2, 0),
                    }
                };
                if (Nozzle.Orientation == NozzleOrientation.UP && this.DrawNeckArcs)
                {
                    NeckPoly.Points.AddRange(
                        new List<(double? X, double? Y)>
                        {
                            (neckOd * 0.375, -MaxHeight * 0.6 * arcOrientDirection),
                            (neckOd * 0.25, -MaxHeight * 0.85 * arcOrientDirection),
                            (neckOd * 0.125, -MaxHeight * 0.95 * arcOrientDirection),
                            (0, -MaxHeight * arcOrientDirection),
                            (-neckOd * 0.125, -MaxHeight *  0.95 * arcOrientDirection),
                            (-neckOd * 0.25, -MaxHeight * 0.85 * arcOrientDirection),
                            (-neckOd * 0.375, -MaxHeight *0.6 * arcOrientDirection),
                            (-neckOd * 0.5, 0)
                        }
                    );
                }
            }

            Polylines.Add(NeckPoly);

            // Lifts the outline onto the pad and removes the CenterHeight lift. Example: height
            // 14, CenterHeight 2, direction 1, pad 1: top 16 moves to 15, base 0 moves to −1.
            NeckPoly.Offset(0, ReinforcingPadThickness - CenterHeight * arcOrientDirection);

            // Pad points are built in final coordinates and are not offset like the neck.
            if (Nozzle.Repad != null && Nozzle.Orientation == NozzleOrientation.UP && this.DrawNeckArcs)
            {
                // The pad dips deeper than the neck by CenterHeight on top of its own drop length.
                var MaxHeightRepad = (Nozzle.MaxRepadDropLength ?? 0) + CenterHeight;
                // This collection initializer adds to the Points list DPolyline already holds
                // instead of assigning a new list.
                RepadPoly = new DPolyline
                {
                    Points =
                    {
                        (neckOd / 2, ReinforcingPadThickness),
                        (reinforcingPadOD / 2, ReinforcingPadThickness),
                        (reinforcingPadOD * 0.5,  -CenterHeight * texOrientDirection * 0.5),
                        (reinforcingPadOD * 0.375, -MaxHeightRepad * 0.6 * texOrientDirection),
                        (reinforcingPadOD * 0.25, -MaxHeightRepad * 0.85 * texOrientDirection),
                        (reinforcingPadOD * 0.125, -MaxHeightRepad * 0.95 * texOrientDirection),
                        (0, -MaxHeightRepad * texOrientDirection),
                        (-reinforcingPadOD * 0.125, -MaxHeightRepad *  0.95 * texOrientDirection),
                        (-reinforcingPadOD * 0.25, -MaxHeightRepad * 0.85 * texOrientDirection),
                        (-reinforcingPadOD * 0.375, -MaxHeightRepad *0.6 * texOrientDirection),
                        (-reinforcingPadOD * 0.5, -CenterHeight * texOrientDirection * 0.5),
                        (-reinforcingPadOD / 2, ReinforcingPadThickness),

                        (-neckOd / 2, ReinforcingPadThickness),
                    }

                };
                Polylines.Add(RepadPoly);
            }

            if (Nozzle.Flange != null)
            {

                // Example without forging: height 14 + pad 1 + hub 2 gives HubTop 17. Adding
                // bolting thickness 3 reaches 20, the original HeightAboveVessel, when maximum
                // thickness equals bolting thickness.
                var HubTop = Nozzle.NozzleForging != null ? (heightAboveVessel + ReinforcingPadThickness) : (heightAboveVessel + ReinforcingPadThickness + (Nozzle.Flange.HubLength ?? 0));

                DPolyline tick1;


                if (Nozzle.NozzleForging == null)
                {
                    // Hub outline from the neck edge at the flange base out by g1New on each side
                    // at HubTop. Without a forging FlangeOD is still the neck diameter.
                    tick1 = new  DPolyline()
                {
                    Points =
                    {
                        (-FlangeOD / 2, heightAboveVessel + ReinforcingPadThickness),
                        (-FlangeOD / 2 - (Nozzle.Flange.g1New ?? 0), HubTop),
                        (FlangeOD / 2 + (Nozzle.Flange.g1New ?? 0), HubTop),
                        (FlangeOD / 2, heightAboveVessel + ReinforcingPadThickness),
                    }
                };
                    Polylines.Add(tick1);
                }

                // Closed rectangle of the flange outside diameter from HubTop up by the bolting
                // thickness.
                var flangeEdge = new DPolyline
                {
                    Points =
                    {
                        (-(Nozzle.Flange.OutsideDiameter ?? 0) / 2, HubTop),
                        (-(Nozzle.Flange.OutsideDiameter ?? 0) / 2, HubTop + (Nozzle.Flange.ThicknessAtBolting  ?? 0)),
                        ((Nozzle.Flange.OutsideDiameter ?? 0) / 2, HubTop + (Nozzle.Flange.ThicknessAtBolting  ?? 0)),
                        ((Nozzle.Flange.OutsideDiameter ?? 0) / 2, HubTop),
                        (-(Nozzle.Flange.OutsideDiameter ?? 0) / 2, HubTop),
                    }
                };
                Polylines.Add(flangeEdge);

                // Raised face: three sides of a rectangle of the recess diameter standing
                // RecessDepth above the flange face. RecessDepth is not defaulted, so null leaves
                // those Y values null.
                if (Nozzle.Flange.Facing == FlangeFacing.RaisedFace)
                {
                    var rf = new DPolyline
                    {
                        Points =
                        {
                            (-(Nozzle.Flange.RecessDiameter ?? 0)/2, HubTop + (Nozzle.Flange.ThicknessAtBolting ?? 0)),
                            (-(Nozzle.Flange.RecessDiameter ?? 0)/2, HubTop + (Nozzle.Flange.ThicknessAtBolting ?? 0) + Nozzle.Flange.RecessDepth),
                            ((Nozzle.Flange.RecessDiameter ?? 0)/2, HubTop + (Nozzle.Flange.ThicknessAtBolting ?? 0) + Nozzle.Flange.RecessDepth),
                            ((Nozzle.Flange.RecessDiameter ?? 0)/2, HubTop + (Nozzle.Flange.ThicknessAtBolting ?? 0)),
                        }
                    };
                    Polylines.Add(rf);
                }



            }


            // Neck must be a Part with a non-null Nozzles collection; otherwise the
            // null-conditional result makes foreach throw.
            foreach (var nozzle in (Nozzle.Neck as Part)?.Nozzles)
            {
                foreach (var loc in nozzle.NozzleLocations)
                {
                    // Side-facing children lie in the page too, so each is drawn as its own
                    // parallel view without arcs and turned onto the neck wall.
                    if ((nozzle.RadialPosition == NozzleRadialPosition.TANGENTIAL) || (nozzle.RadialPosition == NozzleRadialPosition.Left) || (nozzle.RadialPosition == NozzleRadialPosition.Right))
                    {
                        var view = new SideViewNozzleDrawing { DrawNeckArcs = false, };

                        view.DrawNozzleParallelToPage(loc);

                        // Label starts at the origin with its leader at the child's height above
                        // vessel; it is moved and rotated along with the child view.
                        var pug = new RotatingLabel()
                        {
                            y = 0,
                            x = 0,
                            line_length = 3,
                            line_start_distance = nozzle.HeightAboveVessel ?? 0,
                            Text = loc.Mark,
                            Orientation = LabelOrientation.VERTICAL,
                        };

                        Entities.Add(pug);

                        // Right-side children move to +RefDistance and turn 90°; tangential and
                        // left ones move to −RefDistance and turn 270°. Both sit at half the neck
                        // diameter. Offset runs before rotation, so the rotation acts on shifted
                        // geometry.
                        if (nozzle.RadialPosition == NozzleRadialPosition.Right)
                        {
                            pug.Offset(loc.RefDistance ?? 0, (Nozzle.Neck.BaseOutsideDiameter ?? 0) / 2);
                            pug.Rotate90();
                            view.Offset(loc.RefDistance ?? 0, (Nozzle.Neck.BaseOutsideDiameter ?? 0) / 2);
                            view.Rotate90();
                        }

                        else
                        {
                            // Unary minus binds before ??, so a null RefDistance stays null and
                            // then becomes 0.
                            pug.Offset(-loc.RefDistance ?? 0, (Nozzle.Neck.BaseOutsideDiameter ?? 0) / 2);
                            pug.Rotate270();
                            view.Offset(-loc.RefDistance ?? 0, (Nozzle.Neck.BaseOutsideDiameter ?? 0) / 2);
                            view.Rotate270();
                        }

                        // Only the child's polylines are merged; they reach Entities through the
                        // final AddRange.
                        this.Polylines.AddRange(view.Polylines);

                    }
                    else
                    {
                        var view = new SideViewNozzleDrawing();

                        view.DrawNozzlePerpendicularToPage(loc);
                        view.Offset(0, loc.RefDistance ?? 0);
                        // Copying into Circles keeps these circles under this drawing's Offset.
                        // Entities needs them separately because the closing AddRange adds only
                        // polylines.
                        Circles.AddRange(view.Circles);

                        // Only this pass's circles are added to Entities.
                        Entities.AddRange(view.Circles);

                    }
                }
            }

            if (Nozzle.BootOrDomeEllipticalHead != null)
            {
                // Head outline at scale 1, placed further down according to the parent's radial
                // position.
                var poly = ShellTubeSettingPlanSideView.GetEllipticalHeadPoly(Nozzle.BootOrDomeEllipticalHead, scale: 1);

                foreach (var nozzle in Nozzle.BootOrDomeEllipticalHead.Nozzles)
                {
                    foreach (var loc in nozzle.NozzleLocations)
                    {
                        var view = new SideViewNozzleDrawing{ DrawNeckArcs = false, };
                        view.DrawNozzleParallelToPage(loc);

                        // Head nozzles are lifted to the top of the pad plus the head's axial
                        // length, less the parent's maximum drop length.
                        view.Offset(0, heightAboveVessel + ReinforcingPadThickness + (Nozzle.BootOrDomeEllipticalHead.AxialLength ?? 0) - (Nozzle.MaxDropLength ?? 0));

                        Polylines.AddRange(view.Polylines);


                        // If Projection or StraightFlange is null the whole sum is null and the
                        // leader starts at 0.
                        var pug = new RotatingLabel()
                        {
                            y = 0,
                            x = 0,
                            line_length = 3,
                            line_start_distance = (heightAboveVessel + ReinforcingPadThickness + nozzle.Projection + Nozzle.BootOrDomeEllipticalHead.StraightFlange) ?? 0,
                            Text = loc.Mark,
                            Orientation = LabelOrientation.VERTICAL,
                        };

                        Entities.Add(pug);
                    }
                }

                // Only tangential and right-side parents turn the head 90° and lift it onto the
                // pad; any other position leaves it unmoved.
                if (Nozzle.RadialPosition == NozzleRadialPosition.TANGENTIAL)
                {
                    poly.Rotate90();
                    poly.Offset(0, heightAboveVessel + ReinforcingPadThickness);
                }
                if (Nozzle.RadialPosition == NozzleRadialPosition.Right)
                {
                    poly.Rotate90();
                    poly.Offset(0, heightAboveVessel + ReinforcingPadThickness);
                }

                Polylines.Add(poly);

            }

            // Appends every polyline collected so far, including merged child polylines.
            Entities.AddRange(Polylines);
        }
        /// <summary>
        /// Moves only Polylines and Circles; labels held only in Entities stay where they are.
        /// </summary>
        public void Offset(double x, double y)
        {
            foreach (var p in Polylines)
            {
                p.Offset(x, y);
            }
            foreach (var c in Circles)
            {
                c.Offset(x, y);
            }
        }

        /// <summary>
        /// Rotates whatever a Draw method has put into Entities that supports rotation; before any
        /// Draw call nothing turns.
        /// </summary>
        public void Rotate180()
        {
            foreach (var f in Entities.OfType<IRotatable>())
            {
                f.Rotate180();
            }
        }

        public void Rotate90()
        {
            foreach (var f in Entities.OfType<IRotatable>())
            {
                f.Rotate90();
            }
        }
        public void Rotate270()
        {
            foreach (var f in Entities.OfType<IRotatable>())
            {
                f.Rotate270();
            }
        }
    }
}
