/*
 * Draws the side view of a heat exchanger's axial assembly as 2D entities. The method visits each
 * part in order and checks it against every part type with a separate `if`. For each match it
 * builds lines or a polyline in part units. It then scales them by Scale and shifts them by
 * Position plus the part's DatumStart and, mostly, its CenterlineOffset, before adding them to
 * Entities. Cylinder and bellows edges are also appended to the caller's topLines and bottomLines
 * lists, and cones add only their bottom line. Saddles are drawn against the bottomLines gathered
 * so far, so the order of the assembly list decides which lines they can see.
 */
using ValmeDor.Calc;
using ValmeDor.Calc.Enums;
using ValmeDor.Calc.ShellTubeParts;
using ShellTubeParts = ValmeDor.Calc.ShellTubeParts;
using ValmeDor.Drawings;
using System.Collections.Generic;
using System.Linq;

namespace ValmeDor.ViewModels
{
    public partial class ShellTubeSettingPlanSideView : DrawingComponent
    {
        #region helper methods
        /// <summary>
        /// axialAssembly sets the drawing order. parts is searched only for lugs and saddles whose
        /// ParentCylinder is the current cylinder. nozzles is filtered by ParentPart for heads and
        /// cover plates. topLines and bottomLines are appended to, never cleared.
        /// </summary>
        private void DrawAxialAssembly(List<Part> axialAssembly, List<Part> parts, List<Nozzle> nozzles, List<DLine> topLines, List<DLine> bottomLines)
        {
            foreach (Part part in axialAssembly)
            {
                if (part is ShellTubeParts.BellowsExpansionJoint)
                {
                    var bellow = (ShellTubeParts.BellowsExpansionJoint)part;
                    // A missing stub diameter counts as 0, which puts both stub lines on the
                    // part's own axis.
                    double stubDiameterTo2 = (bellow.StubOutsideDiameter ?? 0) / 2;
                    //little top line at center line
                    var topStubLine = new DLine { x1 = 0, y1 = stubDiameterTo2, x2 = bellow.Length ?? 0, y2 = stubDiameterTo2 };
                    // Only the top line is scaled. The bottom line is then built by negating the
                    // already scaled y values, so it must not be scaled again.
                    topStubLine.Scale(Scale);
                    //little bottom line at center line
                    var bottomStubLine = new DLine { x1 = topStubLine.x1, y1 = -1 * topStubLine.y1, x2 = topStubLine.x2, y2 = -1 * topStubLine.y2 };
                    //move little lines to position
                    topStubLine.Offset(Position.x + part.DatumStart * Scale, Position.y + part.CenterlineOffset * Scale);
                    // Both lines get the same offset after mirroring, so the mirror is taken about
                    // the part's local axis (y = 0) rather than the drawing's.
                    bottomStubLine.Offset(Position.x + part.DatumStart * Scale, Position.y + part.CenterlineOffset * Scale);
                    Entities.Add(topStubLine);
                    Entities.Add(bottomStubLine);
                    //add to list, top lines and bottom lines list, 
                    topLines.Add(topStubLine);
                    bottomLines.Add(bottomStubLine);
                }

                if (part is EllipticalHead)
                {
                    // top half
                    var head = (EllipticalHead)part;
                    // The head polyline comes back already scaled, so unlike the other parts only
                    // the flip and the offset are applied here.
                    var ellipsePoli = GetEllipticalHeadPoly(head, Scale); //scaling
                    // The flip runs before the offset so that it acts in the head's local
                    // coordinates.
                    if (head.IsLocatedOnNearHead)
                        ellipsePoli.FlipXAndOffset();
                    ellipsePoli.Offset(Position.x + head.DatumStart * Scale, Position.y + head.CenterlineOffset * Scale); //offset
                    Entities.Add(ellipsePoli); // add top part
                    //if nozzle exist draw nozzle
                    foreach (Nozzle n in nozzles.Where(x => x.ParentPart == head))
                        DrawNozzle(n, null, null);
                }

                if (part is ShellTubeParts.FlatCoverPlate)
                {
                    //top half
                    var cover = (ShellTubeParts.FlatCoverPlate)part;
                    // The top-half profile runs from the axis up to the outer radius and then
                    // along the axial length. AddVerticalMirror supplies the other half.
                    var topCoverPlateLines = new DPolyline
                    {
                        Points = new List<(double?, double?)>
                        {
                            (0,0),
                            (0, cover.OutsideDiameter/2),
                            (cover.AxialLength ?? 0, cover.OutsideDiameter/2),
                        }
                    };
                    topCoverPlateLines.AddVerticalMirror();
                    // The vertical offset passed here is 0, so the plate is placed on Position's y
                    // without the part's CenterlineOffset.
                    topCoverPlateLines.ScaleThenOffset(cover.DatumStart, 0, Scale, Position);
                    Entities.Add(topCoverPlateLines);
                    //if nozzle exit draw nozzle
                    foreach (Nozzle n in nozzles.Where(x => x.ParentPart == cover))
                        DrawNozzle(n, null, null);
                }


                if (part is FlexibleShellElements)
                {
                    // Builds one half-profile: the cylinder edge, a straight flange, an inner
                    // knuckle, a vertical section, an outer knuckle, then the outer straight
                    // flange. It is mirrored, scaled, optionally flipped and finally offset.
                    var el = new DPolyline();

                    // The height comes from the attached ShellCylinder, and 0 is used when there
                    // is none.
                    var outD2 = (((FlexibleShellElements)part).ShellCylinder?.OutsideDiameter ?? 0) / 2;
                    var innerKnuckleRadius = ((FlexibleShellElements)part).InnerKnuckleRadius;


                    // The outer knuckle arc uses its radius plus the plate thickness.
                    var outKnuckleToStart = (((FlexibleShellElements)part).OuterKnuckleRadius ?? 0) + (((FlexibleShellElements)part).Thickness ?? 0);
                    // Each knuckle is approximated by points at 22.5° steps. The inner arc uses x
                    // = flange + r·sinθ and y = outD2 + r·(1−cosθ). For example, with r = 10 the
                    // 45° point is (flange + 7.07, outD2 + 2.93). The 90° point also adds
                    // VerticalSectionLength, so one segment covers both the arc end and the
                    // vertical section. The outer arc swaps the sin and 1−cos roles so it curves
                    // back to horizontal. Wherever a `?? 0` wraps a whole sum, any null term turns
                    // that coordinate to 0.
                    el.Points = new List<(double?, double?)>
                        {
                            (0, 0), // first point start of cylinder from start
                            (0, outD2),
                            (((FlexibleShellElements)part).InnerKnuckleStraightFlange, outD2), // start of knucle from cylinder
                            ((((FlexibleShellElements)part).InnerKnuckleStraightFlange + innerKnuckleRadius * 0.382683) ?? 0, (outD2 + innerKnuckleRadius * 0.07612) ?? 0),
                            ((((FlexibleShellElements)part).InnerKnuckleStraightFlange + innerKnuckleRadius * 0.707106781) ?? 0, (outD2 + innerKnuckleRadius * 0.292893219) ?? 0),
                            ((((FlexibleShellElements)part).InnerKnuckleStraightFlange + innerKnuckleRadius * 0.92387953) ?? 0, (outD2 + innerKnuckleRadius * 0.617316568) ?? 0),
                            ((((FlexibleShellElements)part).InnerKnuckleStraightFlange + innerKnuckleRadius) ?? 0, (outD2 + innerKnuckleRadius + ((FlexibleShellElements)part).VerticalSectionLength) ?? 0),

                            //second section- lower
                            ((((FlexibleShellElements)part).InnerKnuckleStraightFlange + innerKnuckleRadius + outKnuckleToStart * 0.076120467) ?? 0, (outD2 + innerKnuckleRadius + ((FlexibleShellElements)part).VerticalSectionLength + outKnuckleToStart * 0.382683432) ?? 0),
                            ((((FlexibleShellElements)part).InnerKnuckleStraightFlange + innerKnuckleRadius + outKnuckleToStart * 0.292893219) ?? 0, (outD2 + innerKnuckleRadius + ((FlexibleShellElements)part).VerticalSectionLength + outKnuckleToStart * 0.707106781) ?? 0),
                            ((((FlexibleShellElements)part).InnerKnuckleStraightFlange + innerKnuckleRadius + outKnuckleToStart * 0.617316568) ?? 0, (outD2 + innerKnuckleRadius + ((FlexibleShellElements)part).VerticalSectionLength + outKnuckleToStart * 0.923879533) ?? 0),
                            ((((FlexibleShellElements)part).InnerKnuckleStraightFlange + innerKnuckleRadius + outKnuckleToStart) ?? 0, (outD2 + innerKnuckleRadius + ((FlexibleShellElements)part).VerticalSectionLength + outKnuckleToStart) ?? 0),

                            ((((FlexibleShellElements)part).InnerKnuckleStraightFlange + innerKnuckleRadius + outKnuckleToStart + ((FlexibleShellElements)part).OuterKnuckleStraightFlange) ?? 0, (outD2 + innerKnuckleRadius + ((FlexibleShellElements)part).VerticalSectionLength + outKnuckleToStart) ?? 0),//width of the part
                        };

                    // Mirroring and scaling happen before the flip and offset, so the flip acts on
                    // the complete, scaled, unplaced profile.
                    el.AddVerticalMirror();
                    el.Scale(Scale);
                    
                    // The profile is drawn with its small side first, and it is flipped when that
                    // side is not the near one.
                    if (!((FlexibleShellElements)part).isSmallSideNear) el.FlipXAndOffset();
                    // The x position comes from the end of PartFrom rather than from this part's
                    // DatumStart, so PartFrom must be set for this branch.
                    el.Offset(
                            ((FlexibleShellElements)part).PartFrom.DatumEnd * Scale + Position.x,
                            Position.y + ((Part)part).CenterlineOffset * Scale);
                    Entities.Add(el);
                }


                if (part is ShellTubeParts.Cylinder)
                {
                    //the upper and lower line 
                    var outD2 = (((ShellTubeParts.Cylinder)part).OutsideDiameter ?? 0) / 2;
                    // The visible length excludes LengthInsideAttachedParts. For example, a length
                    // of 2000 with 150 inside attached parts draws 1850.
                    DLine l = new DLine { x1 = 0, y1 = outD2, x2 = (((ShellTubeParts.Cylinder)part).Length ?? 0) - ((ShellTubeParts.Cylinder)part).LengthInsideAttachedParts, y2 = outD2 };

                    // The bottom edge is the top edge negated in y, with the same x range.
                    DLine l2 = new DLine { x1 = l.x1, y1 = -1 * l.y1, x2 = (((ShellTubeParts.Cylinder)part).Length ?? 0) - (((ShellTubeParts.Cylinder)part).LengthInsideAttachedParts), y2 = -1 * l.y2 };

                    #region nozzle drawing
                    //if nozzle is attached on elipsoidal head
                    if (((ShellTubeParts.Cylinder)part).PartTo is EllipticalHead && ((ShellTubeParts.Cylinder)part).ParentNozzle != null)
                    {
                        // A cylinder that carries a nozzle and ends at an elliptical head is
                        // lengthened by different amounts on top and bottom. The top uses
                        // MinDropLength and the bottom uses MaxDropLength, so both edges reach the
                        // curved head surface.
                        l.x2 = l.x2 + (((ShellTubeParts.Cylinder)part).ParentNozzle.MinDropLength ?? 0);
                        l2.x2 = l2.x2 + (((ShellTubeParts.Cylinder)part).ParentNozzle.MaxDropLength ?? 0);

                    }
                    if (((ShellTubeParts.Cylinder)part).PartFrom is EllipticalHead && ((ShellTubeParts.Cylinder)part).ParentNozzle != null)
                    {
                        // This is the same adjustment at the start side. x1 moves back, which
                        // extends the line toward the head that precedes the cylinder.
                        l.x1 = l.x1 - (((ShellTubeParts.Cylinder)part).ParentNozzle.MinDropLength ?? 0);
                        l2.x1 = l2.x1 - (((ShellTubeParts.Cylinder)part).ParentNozzle.MaxDropLength ?? 0);

                    }
                    #endregion

                    l.Scale(Scale);
                    l2.Scale(Scale);
                    // Lines are built and adjusted in part units, then scaled and only then offset
                    // by the scaled datum, the same order as the other parts.
                    l.Offset(Position.x + part.DatumStart * Scale, Position.y + part.CenterlineOffset * Scale);
                    l2.Offset(Position.x + part.DatumStart * Scale, Position.y + part.CenterlineOffset * Scale);
                    Entities.Add(l);
                    Entities.Add(l2);

                    //add lines to a list
                    topLines.Add(l);
                    // These are the lists the caller supplied. Saddles drawn just below see this
                    // cylinder's bottom line already added.
                    bottomLines.Add(l2);

                    // BASE and RING PLATE
                    // attached to the cylinder
                    //check if there are any lug on this shell
                    //ONLY LUG CAN HAVE BASE PLATE
                    var lugExist = parts.OfType<ShellTubeParts.LugSupport>().Where(x => x.ParentCylinder == part).FirstOrDefault(); //careful here!!!!
                    //if there is no base plate yet, then use the default positioning. if nozzle in the way , may collide
                    DrawLugsOnSideView(lugExist, lugExist?.IsBaseplateFirst ?? false);
                    //draw saddle - 
                    var saddles = parts.OfType<Saddle>().Where(x => x.ParentCylinder == part);

                    // Every saddle on this cylinder is drawn against the bottom lines collected up
                    // to this point in the loop.
                    foreach (var table in saddles)
                    {
                        // Saddles receive the shared bottomLines list, so any later additions to
                        // it are not drawn against this saddle.
                        DrawSaddle(bottomLines, table);
                    }

                    //draw girth joint
                    //for weldment -> labeled=MAT 1 joint 1
                    //add weld requirment for exchanger;
                    if ((part.HeatExch is ShellTube && SettingPlanOptions.DrawExchGirthWelds) || (part.HeatExch is Vessel && SettingPlanOptions.DrawVesselGirthWelds))
                    {
                        // prevLength is the running sum of section lengths, so each weld is placed
                        // where its section starts. For example, sections of 1000 and 1500 give
                        // welds at DatumStart+0 and DatumStart+1000. No line is drawn at the end
                        // of the last section.
                        double prevLength = 0;
                        foreach (CylinderSection cylSec in ((ShellTubeParts.Cylinder)part).CylinderSections)
                        {
                            //top line
                            if (!(part.PartFrom is EllipticalHead) || cylSec != ((ShellTubeParts.Cylinder)part).CylinderSections.FirstOrDefault())
                            {
                                // The weld is a vertical line spanning the full outside diameter,
                                // using outD2 from the edge lines.
                                var f = new DLine { x1 = 0, y1 = outD2, x2 = 0, y2 = -outD2 }; // weld section
                                f.Scale(Scale);
                                f.Offset(Position.x + (part.DatumStart + prevLength) * Scale, Position.y + part.CenterlineOffset * Scale);
                                Entities.Add(f);

                            }
                            prevLength += cylSec.Length ?? 0;
                        }
                    }


                    // skirt
                    //draw skirt = makes open area in bottom

                    if (part is Skirt)
                    {
                        // This check runs only inside the cylinder branch, so the base ring is
                        // drawn only for a part that is both a cylinder and a skirt.
                        var skirt = (Skirt)part;
                        // The rectangle is BaseRingHeight wide along the axis and BaseRingOD tall.
                        DPolyline skirtL = new DPolyline
                        {
                            Points = new List<(double?, double?)>
                            {
                                (0,0),
                                (0,skirt.BaseRingOD),
                                (skirt.BaseRingHeight, skirt.BaseRingOD),
                                (skirt.BaseRingHeight, 0),
                                (0,0),
                            }
                        };
                        // This shift is applied in part units before scaling. It moves the
                        // rectangle down by half its height so it is centred on the axis.
                        skirtL.Offset(0, -(skirt.BaseRingOD ?? 0) / 2);

                        // The vertical argument is 0, so CenterlineOffset is not applied to the
                        // base ring.
                        skirtL.ScaleThenOffset(skirt.DatumStart, 0, Scale, Position);
                        Entities.Add(skirtL);
                    }
                }


                if (part is ShellTubeParts.Cone)
                {
                    // on is the large outside diameter and ond is the small one, each being the
                    // inside diameter plus twice the thickness.
                    var on = (((ShellTubeParts.Cone)part).LargeInsideDiameter) + (((Cone)part).Thickness ?? 0) * 2;

                    var ond = ((Cone)part).SmallInsideDiameter + (((Cone)part).Thickness ?? 0) * 2;
                    // A single-section cone is drawn with a flat bottom edge and a sloping top
                    // edge, with full diameters used as heights.
                    if (((Cone)part).ConeType == ConeType.OneConeSection)
                    {
                        // This sloping edge runs from the start diameter to the end diameter. The
                        // direction follows IsFromSmallDiameter.
                        var l1 = new DLine
                        {
                            x1 = 0,
                            y1 = ((Cone)part).IsFromSmallDiameter ? ond : on,
                            x2 = ((Cone)part).AxialLength ?? 0,
                            y2 = ((Cone)part).IsFromSmallDiameter ? on : ond,
                        };
                        l1.Scale(Scale);
                        var l2 = new DLine
                        {
                            x1 = 0,
                            y1 = 0,
                            x2 = ((Cone)part).AxialLength ?? 0,
                            y2 = 0,
                        };
                        l2.Scale(Scale);
                        // The start end line's height matches l1's start height, so the outline
                        // closes. Its `!` condition picks the same value as l1.y1.
                        var l3 = new DLine
                        {
                            x1 = 0,
                            y1 = 0,
                            x2 = 0,
                            y2 = !((Cone)part).IsFromSmallDiameter ? on : ond,
                        };
                        l3.Scale(Scale);
                        var l4 = new DLine
                        {
                            x1 = (((Cone)part).AxialLength ?? 0),
                            y1 = 0,
                            x2 = (((Cone)part).AxialLength ?? 0),
                            y2 = ((Cone)part).IsFromSmallDiameter ? on : ond,
                        };
                        l4.Scale(Scale);

                        // All four lines drop by half the small diameter. For example, with ond =
                        // 600 and on = 1000, the bottom sits at −300 and the top rises from +300
                        // to +700, giving an eccentric cone with a flat bottom.
                        l3.Offset(Position.x + part.DatumStart * Scale, Position.y - (ond) / 2 * Scale + part.CenterlineOffset * Scale);
                        l4.Offset(Position.x + part.DatumStart * Scale, Position.y - (ond) / 2 * Scale + part.CenterlineOffset * Scale);
                        l1.Offset(Position.x + part.DatumStart * Scale, Position.y - ond / 2 * Scale + part.CenterlineOffset * Scale);
                        l2.Offset(Position.x + part.DatumStart * Scale, Position.y - ond / 2 * Scale + part.CenterlineOffset * Scale);

                        //add lines to a list
                        bottomLines.Add(l2);
                        Entities.Add(l1);
                        Entities.Add(l2);
                        Entities.Add(l4);
                        Entities.Add(l3);


                    }
                    else
                    {
                        // The other cone types are drawn symmetric about the axis, using ± half
                        // diameters.
                        var l1 = new DLine
                        {
                            x1 = 0,
                            y1 = ((Cone)part).IsFromSmallDiameter ? (ond / 2) : (on / 2),
                            x2 = ((Cone)part).AxialLength ?? 0,
                            y2 = ((Cone)part).IsFromSmallDiameter ? (on / 2) : (ond / 2)
                        };
                        l1.Scale(Scale);
                        var l2 = new DLine
                        {
                            x1 = 0,
                            y1 = ((Cone)part).IsFromSmallDiameter ? -(ond / 2) : -(on / 2),
                            x2 = ((Cone)part).AxialLength ?? 0,
                            y2 = ((Cone)part).IsFromSmallDiameter ? -(on / 2) : -(ond / 2)
                        };
                        l2.Scale(Scale);
                        var l3 = new DLine
                        {
                            x1 = 0,
                            y1 = ((Cone)part).IsFromSmallDiameter ? (ond / 2) : (on / 2),
                            x2 = 0,
                            y2 = ((Cone)part).IsFromSmallDiameter ? -(ond / 2) : -(on / 2),
                        };
                        l3.Scale(Scale);
                        var l4 = new DLine
                        {
                            x1 = (((Cone)part).AxialLength ?? 0),
                            y1 = !((Cone)part).IsFromSmallDiameter ? (ond / 2) : (on / 2),
                            x2 = (((Cone)part).AxialLength ?? 0),
                            y2 = !((Cone)part).IsFromSmallDiameter ? -(ond / 2) : -(on / 2),
                        };
                        l4.Scale(Scale);


                        // This branch offsets by Position.y alone and applies no CenterlineOffset.
                        l3.Offset(Position.x + part.DatumStart * Scale, Position.y);
                        l4.Offset(Position.x + part.DatumStart * Scale, Position.y);
                        l1.Offset(Position.x + part.DatumStart * Scale, Position.y);
                        l2.Offset(Position.x + part.DatumStart * Scale, Position.y);
                        Entities.Add(l1);
                        Entities.Add(l2);
                        Entities.Add(l4);
                        Entities.Add(l3);

                    }

                }
                if (part is Flange)
                {

                    DPolyline flange = null;

                    // The recess depth applies only to EHT facing. With any other facing the
                    // recess collapses to zero width.
                    var recess = (((Flange)part).Facing == FlangeFacing.EHT ? ((Flange)part).RecessDepth : 0);
                    var recD2 = (((Flange)part).RecessDiameter ?? 0) / 2;
                    // Type1 draws a recess notch at the face, the flange disc, and then a hub. The
                    // hub tapers from ID/2+g1New at the back of the disc to ID/2+g0New at
                    // AxialLength.
                    if (((Flange)part).FlangeType == FlangeType.Type1)
                    {
                        flange = new DPolyline
                        {
                            Points = new List<(double?, double?)>
                        {
                            (0, 0), //start point
                            (0, recD2),
                            (recess, recD2),
                            (recess, 0), // recess finish piont
                            (recess, (((Flange)part).OutsideDiameter ?? 0) / 2),
                            (((Flange)part).Thickness ?? 0, (((Flange)part).OutsideDiameter ?? 0) / 2),
                            (((Flange)part).Thickness ?? 0, 0),

                            (((Flange)part).Thickness ?? 0, (((Flange)part).InsideDiameter / 2 + ((Flange)part).g1New) ?? 0),
                            (((Flange)part).AxialLength ?? 0, (((Flange)part).InsideDiameter / 2 + ((Flange)part).g0New) ?? 0),
                            (((Flange)part).AxialLength ?? 0, 0),

                        }
                        };
                    }
                    else
                    {
                        // Other flange types are drawn as a plain disc of outside diameter by
                        // thickness.
                        flange = new DPolyline
                        {
                            Points = new List<(double?, double?)>
                        {
                            (0, 0), //start point
                            (0, (((Flange)part).OutsideDiameter ?? 0) / 2), //outside r top
                            (((Flange)part).Thickness ?? 0, (((Flange)part).OutsideDiameter ?? 0) / 2), //thickness part 
                            (((Flange)part).Thickness ?? 0, 0),
                        }
                        };
                    }
                    flange.AddVerticalMirror();
                    flange.Scale(Scale);

                    // A flange whose PartFrom is a gasket is never flipped.
                    if (!(((Flange)part).PartFrom is ValmeDor.Calc.Gasket))
                    {

                        // In the other cases it is flipped after a cylinder, before a cone that
                        // has a predecessor, or at an open end where PartTo is null.
                        if (((Flange)part).PartFrom is ShellTubeParts.Cylinder
                            || (((Flange)part).PartTo is ShellTubeParts.Cone && ((Flange)part).PartFrom != null)
                            || ((Flange)part).PartTo == null)
                        { flange.FlipXAndOffset(); }


                    }
                    flange.Offset(((Flange)part).DatumStart * Scale + Position.x, Position.y + ((Part)part).CenterlineOffset * Scale);
                    Entities.Add(flange);
                    //if flange is on the heads end, add labels
                    if (((Flange)part).PartFrom == null || ((Flange)part).PartTo == null)
                    {
                        bool isFromNull = ((Flange)part).PartFrom == null;
                        // The label points outward by 3 part units from whichever face is open.
                        // Flange.Nozzle must be set here. Service M gets the filled arrow.
                        var nozzleLabel = new HorizontalLabel
                        {
                            x1 = isFromNull ? ((Flange)part).DatumStart : ((Flange)part).DatumEnd,
                            x2 = isFromNull ? ((Flange)part).DatumStart - 3 : ((Flange)part).DatumEnd + 3,
                            y = ((Flange)part).CenterlineOffset,
                            Text = ((Flange)part).Nozzle.Mark,
                            ArrowType = ((Flange)part).Nozzle.Service == NozzleService.M ? ArrowTypes.ClosedFilledArrow : ArrowTypes.SmallArrow,
                        };
                        // The label is given in part units and is scaled as a whole. It is then
                        // offset by Position alone because its coordinates already include the
                        // datum and the centerline offset.
                        nozzleLabel.Scale(Scale);
                        nozzleLabel.Offset(Position.x, Position.y);

                        Entities.Add(nozzleLabel);
                    }
                }

                // Floating tube sheets are skipped entirely.
                if (part is TubeSheet && !((TubeSheet)part).IsFloating)
                {
                    DPolyline tube = new DPolyline();
                    tube.Points = new List<(double?, double?)>
                    {
                        (0,0),
                        (0, (((TubeSheet)part).OutsideDiameter ?? 0) / 2),
                        (((TubeSheet)part).AxialLength ?? 0, (((TubeSheet)part).OutsideDiameter ?? 0) / 2),
                        (((TubeSheet)part).AxialLength ?? 0,0),

                    };

                    tube.AddVerticalMirror();
                    tube.Scale(Scale);
                    // The tube sheet is placed on Position.y, without CenterlineOffset.
                    tube.Offset(((TubeSheet)part).DatumStart * Scale + Position.x, Position.y);
                    Entities.Add(tube);
                }

            }
        }

        #endregion
    }
}
