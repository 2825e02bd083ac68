/*
 * Adds the internal parts of a shell-and-tube exchanger to this drawing's Entities as arcs,
 * polylines and lines. Each part is built in its own local coordinates, usually starting at x = 0.
 * It is then scaled by Scale and shifted by its datum distance along the axis plus Position. The
 * parts are the U-tube outer limit, the weir plate, the floating-head group, and the transverse
 * and longitudinal baffles. Each is drawn only when the model has it, and floating-head parts and
 * baffles also need their SettingPlanOptions flag. A missing nullable dimension is drawn as zero.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Drawing2D;
using ValmeDor.Calc;
using ValmeDor.Drawings;
using ValmeDor.Controls;

namespace ValmeDor.ViewModels
{
    public partial class ShellTubeSettingPlanSideView:DrawingComponent
    {
        /// <summary>
        /// Appends entities in a fixed order: tube limit, weir plate, floating-head parts,
        /// transverse baffles, then longitudinal baffles. Nothing is removed from Entities here.
        /// </summary>
        private void DrawShellTubeInternals(ShellTube shellTube)
        {

            //draw the tubes
            //if its a u-tube draw only outer limit 
            if (shellTube.IsUTube)
            {
                // A half circle from -π/2 to π/2 bulges toward +x. Its radius is half the outer
                // tube limit, so a limit of 800 gives a radius of 400.
                var outerArc = new DArc()
                {
                    startAngleRadians = -1 * Math.PI / 2,
                    endAngleRadians = Math.PI / 2,
                    radius = (shellTube.Bundle.TubeLayout.OuterTubeLimit ?? 0) / 2,
                    x = 0,
                    y = 0,
                    UseHighlightColor = true,
                };
                // Scaling comes first because the offset on the next line is already multiplied by
                // Scale and must not be scaled again.
                outerArc.Scale(Scale);
                // The arc's centre sits at the tube datum tangent. Position.y keeps it on the
                // drawing centreline.
                outerArc.Offset(shellTube.Bundle.Tubes.DatumTangement * Scale + Position.x, Position.y);
                Entities.Add(outerArc);
            }


            //draw a weir plate if there is one
            //hard code it to sit 1/2 height out
            if (shellTube.ShellAssembly.WeirPlate !=null)
            {
                var wp = shellTube.ShellAssembly.WeirPlate;
                // A closed rectangle, since the fifth point repeats the first. It is Thickness
                // wide along the axis and Height tall.
                var wp1 = new DPolyline()
                {
                    UseHighlightColor = true,
                    Points = new List<(double? x, double? y)>
                    {
                        (0,0),
                        (0, wp.Height??0),
                        (wp.Thickness??0, wp.Height??0),
                        (wp.Thickness??0, 0),
                        (0,0)
                    }
                };

                // The model-unit offsets go in with Scale and Position. Shifting by -Height/2
                // centres the plate on the axis, so a height of 300 spans -150 to 150.
                wp1.ScaleThenOffset(wp.DatumStart, -(wp.Height ?? 0) / 2, Scale, Position);
                Entities.Add(wp1);
            }

            //if it has a floating head and the setting plan options say drawe it
            if (shellTube.Bundle.FloatingHead != null && SettingPlanOptions.DrawFloatingHead)
            {
                //floating head dish
                var dish= shellTube.Bundle.FloatingHead.Dish;
                // Outer sphere radius of the dish. It falls back to 0 if either the inside radius
                // or the thickness is null.
                var sphereOutside = (dish.SphereInsideRadius + dish.Thickness) ?? 0;
                // x1 is the distance from the sphere centre to the flange end face. The centre
                // lies at dish.DatumEnd - sphereOutside, so the arc's apex lands on the dish end.
                var x1 = sphereOutside - dish.DatumEnd + shellTube.Bundle.FloatingHead.Flange.DatumEnd;
                // Half the arc angle, where the sphere meets the flange face. For example, R =
                // 500, dish end 2100 and flange end 2000 give x1 = 400 and x2 = acos(0.8) ≈ 0.64
                // rad. Acos gives a number only when x1 lies within ±sphereOutside.
                var x2 = Math.Acos(x1 / sphereOutside);
                var arc1 = new DArc()
                {
                    UseHighlightColor = true,
                    startAngleRadians = -x2,
                    endAngleRadians = x2,
                    radius = sphereOutside*Scale,
                    x = 0,
                    y = 0,
                };
                // The radius was already scaled in the initializer, so only the offset is scaled
                // here. The centre goes to FlangeEnd - x1, which is 1600 in the example above.
                arc1.Offset((shellTube.Bundle.FloatingHead.Flange.DatumEnd-x1)*Scale+Position.x, Position.y);
                Entities.Add(arc1);


                //tubesheet
                var ts = shellTube.Bundle.FloatingHead.TubeSheet;
                // An open outline for the upper half: up the face, along the rim, and back down to
                // the axis.
                var tsPl = new DPolyline()
                {
                    UseHighlightColor = true,
                    Points =new List<(double? x, double? y)>
                    {
                        (0,0),
                        (0,(ts.OutsideDiameter??0)/2),
                        (ts.AxialLength??0,(ts.OutsideDiameter??0)/2),
                        (ts.AxialLength??0,0)
                    }
                };
                // Called before Scale and Offset, so the mirrored points get the same scaling and
                // shift as the originals.
                tsPl.AddVerticalMirror();
                tsPl.Scale(Scale);
                tsPl.Offset(ts.DatumStart * Scale + Position.x, Position.y);
                Entities.Add(tsPl);

                //rear tubesheet if double
                //could be anywhere
                var tsRear = shellTube.Bundle.RearDoubleTubesheet;
                // The rear double tubesheet is only considered inside the floating-head branch. It
                // uses its own DatumStart, so its position is independent of the floating
                // tubesheet.
                if (tsRear != null)
                {
                    var tsrPl = new DPolyline()
                    {
                        UseHighlightColor = true,
                        Points = new List<(double? x, double? y)>
                        {
                            (0,0),
                            (0,(tsRear.OutsideDiameter??0)/2),
                            (tsRear.AxialLength??0,(tsRear.OutsideDiameter??0)/2),
                            (tsRear.AxialLength??0,0)
                        }
                    };
                    tsrPl.AddVerticalMirror();
                    tsrPl.Scale(Scale);
                    tsrPl.Offset(tsRear.DatumStart * Scale + Position.x, Position.y);
                    Entities.Add(tsrPl);

                }

                //flange
                var flange = shellTube.Bundle.FloatingHead.Flange;
                // Same three-sided outline, mirrored across the axis, as the tubesheet.
                var flangePl = new DPolyline()
                {
                    UseHighlightColor = true,
                    Points = new List<(double? x, double? y)>
                        {
                            (0,0),
                            (0,(flange.OutsideDiameter??0)/2),
                            (flange.AxialLength??0,(flange.OutsideDiameter??0)/2),
                            (flange.AxialLength??0,0)
                        }
                };
                flangePl.AddVerticalMirror();
                flangePl.Scale(Scale);
                flangePl.Offset(flange.DatumStart * Scale + Position.x, Position.y);
                Entities.Add(flangePl);

                //backing plate if there is one
                if (shellTube.Bundle.FloatingHead.BackingRing != null)
                {
                    // Same outline again, drawn only when a backing ring exists.
                    var bring = shellTube.Bundle.FloatingHead.BackingRing;
                    var bringPl = new DPolyline()
                    {
                        UseHighlightColor = true,
                        Points = new List<(double? x, double? y)>
                        {
                            (0,0),
                            (0,(bring.OutsideDiameter??0)/2),
                            (bring.AxialLength??0,(bring.OutsideDiameter??0)/2),
                            (bring.AxialLength??0,0)
                        }
                    };
                    bringPl.AddVerticalMirror();
                    bringPl.Scale(Scale);
                    bringPl.Offset(bring.DatumStart * Scale + Position.x, Position.y);
                    Entities.Add(bringPl);

                }

                //if it has a bellows join, draw it.
                if (shellTube.Bundle.FloatingHead.Bellows != null)
                {
                    var b = shellTube.Bundle.FloatingHead.Bellows;
                    // The bellows appears as two axial lines at plus and minus the stub radius.
                    var stubRad = (b.StubOutsideDiameter ?? 0) / 2;
                    var bellLine = new DLine() { x1 = 0, y1 = stubRad, x2 = b.Length??0, y2 = stubRad, UseHighlightColor = true };
                    // Only the first line is scaled. The second is copied from its already scaled
                    // coordinates, so it must not be scaled again.
                    bellLine.Scale(Scale);

                    // Negating y mirrors the line across the bellows' own axis. This happens
                    // before either line is offset.
                    var bellLine2 = new DLine() { x1 = bellLine.x1, y1 = -1 * bellLine.y1, x2 = bellLine.x2, y2 = -1 * bellLine.y2, UseHighlightColor = true };

                    // Both lines get the same shift, so CenterlineOffset moves the pair off the
                    // exchanger axis together.
                    bellLine.Offset(Position.x + b.DatumStart * Scale, Position.y + b.CenterlineOffset * Scale);
                    bellLine2.Offset(Position.x + b.DatumStart * Scale, Position.y + b.CenterlineOffset * Scale);

                    Entities.Add(bellLine);
                    Entities.Add(bellLine2);
                }
            }

            //if it has transverse baffles and the option to draw them is on
            if (shellTube.Bundle.TransverseBaffles?.BaffleLocations.Count > 0 && SettingPlanOptions.DrawTransverseBaffles)
            {
                foreach (var baffle in shellTube.Bundle.TransverseBaffles.BaffleLocations)
                {
                    var bafflePl = new DPolyline()
                    {
                        UseHighlightColor = true,
                        Points = new List<(double? x, double? y)>
                        {
                            (0,0),
                            (0,shellTube.Bundle.TransverseBaffles.OutsideDiameter??0),
                            (shellTube.Bundle.TransverseBaffles.Thickness??0,shellTube.Bundle.TransverseBaffles.OutsideDiameter??0),
                            (shellTube.Bundle.TransverseBaffles.Thickness??0,0),
                            (0,0)
                        }
                    };

                    // Subtracting half the thickness centres each plate on its midpoint. A
                    // midpoint of 1000 with thickness 10 spans 995 to 1005. The plate is full
                    // outside-diameter tall, shifted down by half of it.
                    bafflePl.ScaleThenOffset(baffle.DatumToBaffleMidpoint - (shellTube.Bundle.TransverseBaffles.Thickness ?? 0) / 2, -(shellTube.Bundle.TransverseBaffles.OutsideDiameter ?? 0) / 2, Scale, Position);
                    Entities.Add(bafflePl);
                }
            }
            
            //if longitudinal baffles and the option to draw them is on
            if (shellTube.Bundle.LongitudinalBaffles?.DatumStarts.Count > 0 && SettingPlanOptions.DrawLongitdunalBaffles)
            {
                //main baffles
                foreach (var baffle in shellTube.Bundle.LongitudinalBaffles?.DatumStarts)
                {
                    // These are dashed and not highlighted, unlike the other parts. Thickness and
                    // Length are passed in still nullable.
                    var bafflePl = new DPolyline()
                    {
                        LineType = LineTypes.PercentCustomDash,
                        Points = new List<(double? x, double? y)>
                        {
                            (0,0),
                            (0,shellTube.Bundle.LongitudinalBaffles.Thickness),
                            (shellTube.Bundle.LongitudinalBaffles.Length,shellTube.Bundle.LongitudinalBaffles.Thickness),
                            (shellTube.Bundle.LongitudinalBaffles.Length,0),
                            (0,0)
                        }
                    };

                    // A null datum start is placed at 0. The -Thickness/2 offset centres the
                    // baffle's thickness on the axis.
                    bafflePl.ScaleThenOffset(baffle ?? 0, -(shellTube.Bundle.LongitudinalBaffles.Thickness ?? 0) / 2 , Scale, Position);
                    Entities.Add(bafflePl);
                }
            }
        }
    }
}
