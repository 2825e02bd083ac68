/*
 * Builds the weld lists used for fabrication estimates of an air cooler, a vessel and a
 * shell-and-tube exchanger, and answers two material questions: whether a P-number, group and
 * thickness call for heat treatment or full radiography. Each entry builder collects welds from
 * several sources into one list: welds between adjacent parts of an axial assembly, found by
 * pairing neighbours; girth and long seams of cylinder sections and cones; fixed joints such as
 * tubesheet, floating head, plate and distribution belt welds; and nozzle welds. The vessel and
 * shell-and-tube builders then drop every weld whose part or secondary part is excluded from the
 * estimate. Only after that do all three builders call CalcWeldProperties on each remaining weld.
 * Nozzle welding process numbers are assigned by the callers after GetNozzleWelds returns, because
 * that helper does not receive them.
 */
using System.Collections.Generic;
using System.Linq;
using ValmeDor.Calc.Enums;
using ValmeDor.Calc.Entities;
using ValmeDor.Calc.Parts.ShellTubeParts;
using ValmeDor.Calc.ShellTubeParts;

namespace ValmeDor.Calc.Fabrication
{
    /// <summary>
    /// Holds no state between calls: every builder creates new weld objects and a new list, so
    /// repeated calls return independent results the caller owns.
    /// </summary>
    static class WeldFactory
    {
        /// <summary>
        /// Pairs each part with the next one in assembly order, so N parts give N-1 pairs; for
        /// example [cylinder, head, flange] yields the pairs (cylinder, head) and (head, flange).
        /// An empty or one-part list runs the loop zero times and returns an empty list.
        /// </summary>
        private static List<SeamWeld> GetGirthWelds(List<CodePart> linkedParts)
        {
            List<SeamWeld> girthwelds = new List<SeamWeld>();
            for (int i = 0; i < linkedParts.Count - 1; i++)
            {
                    girthwelds.AddRange(GetGirthWelds(linkedParts[i], linkedParts[i + 1]));
            }
            return girthwelds;
        }

        /// <summary>
        /// Returns zero, one or two welds for a pair of neighbouring parts. Cylinder detection
        /// searches both positions, so a cylinder is recognised as either argument. A pair that
        /// matches none of the branches below still returns one weld that carries only the two
        /// parts plus the length and radiography set at the end.
        /// </summary>
        private static List<SeamWeld> GetGirthWelds(CodePart part, CodePart part2)
        {
            // Two adjacent flanges produce no weld from this method.
            if(part is Flange && part2 is Flange)
            { return new List<SeamWeld>(); }

            List<CodePart> parts = new List<CodePart>() { part, part2 };

            //these types do not have girth welds using this subroutine.
            if (parts.Exists(x => x is FlatCoverPlate))
            { return new List<SeamWeld>(); }

            // Parts start in the order they were passed; only the ring-flange branch reorders them
            // so the cylinder comes first.
            SeamWeld weld = new SeamWeld() { Part = part, SecondaryPart = part2 };

            SeamWeld secondaryGirthWeld = null;

            // If either part is a cylinder, only the cylinder branch runs, and the cone, head and
            // flexible-element blocks in the else path are never checked. When both parts are
            // cylinders, FirstOrDefault picks the first argument.
            Cylinder cylinder = parts.OfType<Cylinder>().FirstOrDefault();

            if (cylinder != null)
            {
                // Compares by reference, so the other part is whichever list entry is not the
                // selected cylinder object.
                CodePart otherpart = parts.FirstOrDefault(x => x != cylinder);
                //cylinder-cylinder
                if (otherpart is Cylinder otherCylinder)
                {
                    // Sizes the joint by the thicker wall and the larger diameter; for example,
                    // wall thicknesses 0.5 and 0.625 give a weld size of 0.625.
                    weld.Size = OptimizerMath.Max(cylinder.Thickness, otherCylinder.Thickness);
                    weld.Type = WeldEntityTypes.CylinderToCylinder;
                    weld.OutsideDiameter = OptimizerMath.Max(cylinder.BaseOutsideDiameter, otherCylinder.BaseOutsideDiameter);
                }
                //cylinder-head
                if (otherpart is EllipticalHead head)
                {
                    weld.Size = OptimizerMath.Max(cylinder.Thickness, head.Thickness);
                    weld.Type = WeldEntityTypes.CylinderToHead;
                    weld.OutsideDiameter = OptimizerMath.Max(cylinder.BaseOutsideDiameter, head.OutsideDiameter);
                }

                if (otherpart is Cone notLargeEndCone)
                {
                    weld.Size = OptimizerMath.Max(cylinder.Thickness, notLargeEndCone.Thickness);
                    weld.Type = WeldEntityTypes.CylinderToCone;
                    // Only the cylinder's diameter is used here; the cone's diameter does not
                    // enter this weld.
                    weld.OutsideDiameter = cylinder.BaseOutsideDiameter;
                }

                //cylinder-flange
                if (otherpart is Flange flange)
                {
                    if (flange.FlangeType == FlangeType.WeldNeck)
                    {
                        // A weld-neck joint takes its size from the cylinder wall alone, without
                        // comparing it to the flange.
                        weld.Size = cylinder.Thickness;
                        weld.Type = WeldEntityTypes.CylinderToWeldNeckFlange;
                        weld.OutsideDiameter = cylinder.BaseOutsideDiameter;
                    }
                    else
                    {
                        // Every non-weld-neck flange gets two welds, one at the hub and one at the
                        // flange bore, and both use the cylinder's diameter.
                        weld.Type = WeldEntityTypes.CylinderToRingFlangeHub;
                        weld.OutsideDiameter = cylinder.BaseOutsideDiameter;
                        weld.Location = "Flange hub";

                        // Reassigns the parts so the cylinder is always Part, whichever order the
                        // pair arrived in.
                        weld.Part = cylinder;
                        weld.SecondaryPart = flange;

                        secondaryGirthWeld = new SeamWeld()
                        {
                            Part = cylinder,
                            SecondaryPart = flange,
                            Type = WeldEntityTypes.CylinderToRingFlangeInsideDiameter,
                            OutsideDiameter = cylinder.BaseOutsideDiameter,
                            Location = "Flange inside diameter"
                        };

                        // Only the hub weld size depends on the flange type. For example, with
                        // corner weld size 0.5 and wall 0.5, an integral ring gives a hub weld of
                        // 0.5 while other ring types give 0.35; the bore weld is 0.35 in both
                        // cases.
                        if (flange.FlangeType == FlangeType.RingIntegral)
                        {
                            weld.Size = flange.CornerWeldSize;
                            secondaryGirthWeld.Size = cylinder.Thickness * 0.7;
                        }
                        else
                        {
                            weld.Size = flange.CornerWeldSize * 0.7;
                            secondaryGirthWeld.Size = cylinder.Thickness * 0.7;
                        }
                    }
                }

                // Flexible shell elements and bellows both take the cylinder's thickness and
                // diameter unchanged.
                if (otherpart is FlexibleShellElements flexElement)
                {
                    weld.Size = cylinder.Thickness;
                    weld.OutsideDiameter = cylinder.BaseOutsideDiameter;
                    weld.Type = WeldEntityTypes.ShellCylinderToFlexibleShellElement;
                }

                if (otherpart is BellowsExpansionJoint bellows)
                {
                    weld.Size = cylinder.Thickness;
                    weld.OutsideDiameter = cylinder.BaseOutsideDiameter;
                    weld.Type = WeldEntityTypes.CylinderToBellows;
                }
            }

            else //cone part
            {
                // Reached only when neither part is a cylinder. The cone, head-with-flange and
                // flexible-element blocks below all run in sequence on the same weld, so a later
                // matching block overwrites fields set by an earlier one.
                Cone cone = parts.OfType<Cone>().FirstOrDefault();

                if (cone != null)
                {
                    CodePart otherpart = parts.FirstOrDefault(x => x != cone);
                    //cone-flange 
                    if (otherpart is Flange flange)
                    {
                        if (flange.FlangeType == FlangeType.WeldNeck)
                        {
                            weld.Size = cone.Thickness;
                            weld.Type = WeldEntityTypes.ConeToWeldNeckFlange;
                            // Rebuilds an outside diameter from the flange's cylinder bore plus
                            // two cone walls; for example, 24 + 2 × 0.5 = 25, which the final loop
                            // turns into a length of 25π ≈ 78.54.
                            weld.OutsideDiameter = flange.CylinderInsideDiameter + 2 * cone.Thickness;
                        }
                        else
                        {
                            weld.Type = WeldEntityTypes.ConeToRingFlangeHub;
                            weld.Location = "Flange hub";

                            // Mirrors the cylinder ring-flange case. The parts of the primary weld
                            // are left in their original order here.
                            secondaryGirthWeld = new SeamWeld()
                            {
                                Part = cone,
                                SecondaryPart = flange,
                                Type = WeldEntityTypes.ConeToRingFlangeInsideDiameter,
                                Location = "Flange inside diameter"
                            };

                            if (flange.FlangeType == FlangeType.RingIntegral)
                            {
                                weld.Size = flange.CornerWeldSize;
                                secondaryGirthWeld.Size = cone.Thickness * 0.7;
                            }
                            else
                            {
                                weld.Size = flange.CornerWeldSize * 0.7;
                                secondaryGirthWeld.Size = cone.Thickness * 0.7;
                            }
                        }
                    }
                }

                // Handles a head beside a flange when no cylinder is in the pair. A head next to a
                // cylinder was already handled in the cylinder branch.
                EllipticalHead ellipicalHead = parts.OfType<EllipticalHead>().FirstOrDefault();
                if (ellipicalHead != null && parts.Exists(x => x is Flange))
                {
                    // The Exists check guarantees the other entry is a flange, so the cast below
                    // yields that flange.
                    CodePart cylinderPart = parts.FirstOrDefault(x => x != ellipicalHead);

                    Flange cylinderFlangePart = cylinderPart as Flange;

                    if (cylinderFlangePart.FlangeType == FlangeType.WeldNeck)
                    {
                        weld.Size = ellipicalHead.Thickness;
                        weld.Type = WeldEntityTypes.ConeToWeldNeckFlange;
                        weld.OutsideDiameter = cylinderFlangePart.CylinderInsideDiameter + 2 * ellipicalHead.Thickness;
                    }
                    else
                    {
                        weld.Type = WeldEntityTypes.CylinderToRingFlangeHub;
                        weld.Location = "Flange hub";

                        secondaryGirthWeld = new SeamWeld()
                        {
                            Part = cylinderPart,
                            SecondaryPart = cylinderFlangePart,
                            Type = WeldEntityTypes.CylinderToRingFlangeInsideDiameter,
                            Location = "Flange inside diameter"
                        };

                        // Follows the same sizing rule as the cylinder case, but the secondary
                        // bore weld is 0.7 times the head thickness.
                        if (cylinderFlangePart.FlangeType == FlangeType.RingIntegral)
                        {
                            weld.Size = cylinderFlangePart.CornerWeldSize;
                            secondaryGirthWeld.Size = ellipicalHead.Thickness * 0.7;
                        }
                        else
                        {
                            weld.Size = cylinderFlangePart.CornerWeldSize * 0.7;
                            secondaryGirthWeld.Size = ellipicalHead.Thickness * 0.7;
                        }
                    }
                }

                // Runs last in this path, so a flexible element overrides any values an earlier
                // block set on the same weld.
                FlexibleShellElements fse = parts.OfType<FlexibleShellElements>().FirstOrDefault();
                if (fse != null)
                {
                    weld.Part = fse;
                    // The secondary part is kept only when the neighbour is also a flexible
                    // element; otherwise it becomes null.
                    weld.SecondaryPart = parts.Where(x => x != fse).OfType<FlexibleShellElements>().FirstOrDefault();
                    // This length is recomputed from the same outside diameter in the final loop,
                    // which gives the same value.
                    weld.Length = fse.OutsideDiameter * System.Math.PI;
                    weld.OutsideDiameter = fse.OutsideDiameter;
                    weld.Size = fse.Thickness;
                    weld.Location = "Outer flange";
                    weld.Type = WeldEntityTypes.FlexibleShellElementToFlexibleShellElement;
                }
            }

            //Add the resulting welds
            List<SeamWeld> welds = new List<SeamWeld>() { weld };
            // The secondary weld is appended after the primary, so the hub weld always comes
            // before the bore weld.
            if (secondaryGirthWeld != null)
            { welds.Add(secondaryGirthWeld); }

            //Calc data
            foreach (SeamWeld w in welds)
            {
                // Girth length is the circumference; for example, an outside diameter of 30 gives
                // 30π ≈ 94.25.
                w.Length = w.OutsideDiameter * System.Math.PI;

                // A part that is not a WeldedCodePart gives null, which is not equal to true. Such
                // a part therefore counts as unflagged, and the weld falls back to spot
                // radiography unless the other part is flagged.
                if ((w.Part as WeldedCodePart)?.IsGirthSeamFullXRay == true ||
                    (w.SecondaryPart as WeldedCodePart)?.IsGirthSeamFullXRay == true)
                {
                    w.RadiographyLevel = RadiographyLevel.Full;
                }
                else
                {
                    w.RadiographyLevel = RadiographyLevel.Spot;
                }
            }

            return welds;
        }

        /// <summary>
        /// Builds the air cooler's welds
        /// </summary>
        internal static List<JoiningWeldBase> GetAirCoolerWelds(AirCooler airCooler)
        {
            List<JoiningWeldBase> welds = new List<JoiningWeldBase>();

            // Only the bundle's nozzles contribute. Passing false sets neck groove welds to
            // radiography level None.
            List<NozzleWeld> nozzleWelds = GetNozzleWelds(airCooler.Bundle.Nozzles, false);
            welds.AddRange(nozzleWelds);

            // CalcWeldProperties runs on each weld after the whole list is built.
            foreach(JoiningWeldBase j in welds)
            {
                j.CalcWeldProperties();
            }
            return welds;
        }

        /// <summary>
        /// Builds the vessel's welds
        /// </summary>
        internal static List<JoiningWeldBase> GetVesselWelds(Vessel vessel)
        {
            List<JoiningWeldBase> welds = new List<JoiningWeldBase>();

            // Welds between adjacent parts along the vessel axis come first in the list.
            welds.AddRange(GetGirthWelds(vessel.Assembly.AxialAssembly));

            foreach (Part part in vessel.Parts)
            {
                if (part is Cylinder cylinder)
                {
                    // A cylinder split into N sections gets N-1 circumferential welds between
                    // consecutive sections.
                    for (int i = 0; i < cylinder.CylinderSections.Count - 1; i++)
                    {
                        welds.Add(GetCylinderToCylinderWeld(cylinder.CylinderSections[i], cylinder.CylinderSections[i + 1]));
                    }

                    // Every section carries LongSeamCount long seams. For example, 3 sections with
                    // 2 seams each give 6 long seams in addition to the 2 section girth welds.
                    foreach (CylinderSection section in cylinder.CylinderSections)
                    {
                        for (int i = 0; i < cylinder.LongSeamCount; i++)
                        {
                            welds.Add(GetCylinderSectionLongWeld(section, i));
                        }
                    }
                }

                if (part is Cone cone)
                {
                    for (int i = 0; i < cone.LongSeamCount; i++)
                    {
                        welds.Add(GetConeLongWeld(cone, i));
                    }
                }
            }

            // Radiography applies only when the assembly requires OneHundredPercent; every other
            // setting leaves neck groove welds at level None.
            List<NozzleWeld> nozzleWelds = GetNozzleWelds(vessel.Assembly.Nozzles, 
                vessel.Assembly.Radiography == RadiographyRequirement.OneHundredPercent);
            welds.AddRange(nozzleWelds);
            foreach(NozzleWeld nozzleWeld in nozzleWelds)
            {
                // The process number is stamped after creation because GetNozzleWelds has no
                // parameter for it.
                nozzleWeld.WeldingProcessNumber = vessel.Assembly.NozzleWeldingProcessNumber;
            }

            // Removes a weld when either its part or its secondary part is marked out of the
            // estimate. A null part gives null, which is not false, so that weld is kept. Because
            // this runs before the CalcWeldProperties loop, removed welds are never calculated.
            welds.RemoveAll(x => x.Part?.IncludeInEstimate == false);
            welds.RemoveAll(x => x.SecondaryPart?.IncludeInEstimate == false);

            //Set some data
            foreach (JoiningWeldBase weld in welds)
            {
                weld.CalcWeldProperties();
            }

            return welds;
        }

        /// <summary>
        /// Builds a shell and tube exchanger's welds
        /// </summary>
        internal static List<JoiningWeldBase> GetShellTubeWelds(ShellTube shellTube)
        {
            List<JoiningWeldBase> welds = new List<JoiningWeldBase>();

            ChannelAssembly channels = shellTube.ChannelAssembly;
            ShellTubeBundleAssembly bundle = shellTube.Bundle;
            ShellAssembly shell = shellTube.ShellAssembly;

            // An integral tubesheet is welded to its double tubesheet at the smaller of the two
            // outside diameters, sized by the larger of the two hub minimum thicknesses, with
            // radiography None. For example, diameters 40 and 39.5 give 39.5 and a length of about
            // 124.09.
            if (bundle.TubesheetType == TubesheetType.Integral)
            {
                double dia = OptimizerMath.Min(
                    bundle.FrontTubesheet.OutsideDiameter,
                    bundle.FrontDoubleTubesheet.OutsideDiameter);

                welds.Add(new SeamWeld()
                {
                    Part = bundle.FrontTubesheet,
                    SecondaryPart = bundle.FrontDoubleTubesheet,
                    Size = OptimizerMath.Max(
                        bundle.FrontTubesheet.ShellsideHubMinThickness,
                        bundle.FrontDoubleTubesheet.TubesideHubMinThickness),

                    OutsideDiameter = dia,
                    Length = dia * System.Math.PI,
                    RadiographyLevel = RadiographyLevel.None,
                    Type = WeldEntityTypes.DoubleTubesheetToTubesheetWeld,
                });

                // The rear pair is added only when a rear tubesheet exists.
                if(bundle.RearTubesheet != null)
                {
                    dia = OptimizerMath.Min(
                        bundle.RearTubesheet.OutsideDiameter,
                        bundle.RearDoubleTubesheet.OutsideDiameter);

                    welds.Add(new SeamWeld()
                    {
                        Part = bundle.RearTubesheet,
                        SecondaryPart = bundle.RearDoubleTubesheet,
                        Size = OptimizerMath.Max(
                        bundle.RearTubesheet.ShellsideHubMinThickness,
                        bundle.RearDoubleTubesheet.TubesideHubMinThickness),

                        OutsideDiameter = dia,
                        Length = dia * System.Math.PI,
                        RadiographyLevel = RadiographyLevel.None,
                        Type = WeldEntityTypes.DoubleTubesheetToTubesheetWeld,
                    });
                }
            }

            // Without a front channel tubesheet flange, the channel shell is welded directly to
            // the front tubesheet. A cylinder is preferred; a cone is used otherwise.
            if (channels.FrontChanTubeshtFlange == null)
            {
                // The cast to WeldedCodePart lets ?? choose between the two different shell types.
                WeldedCodePart cylinder = (WeldedCodePart)channels.FrontCylinder ?? channels.FrontCone;
                //cylinder-tubesheet weld
                double? diameter = channels.FrontCylinder?.BaseOutsideDiameter ??
                    channels.FrontCone.LargeInsideDiameter + 2 * channels.FrontCone.Thickness;

                welds.Add(new SeamWeld()
                {
                    Part = cylinder,
                    SecondaryPart = bundle.FrontTubesheet,
                    Size = channels.FrontCylinder?.Thickness ?? channels.FrontCone.Thickness,
                    OutsideDiameter = diameter,
                    Length = diameter * System.Math.PI,
                    RadiographyLevel = cylinder.IsGirthSeamFullXRay ? RadiographyLevel.Full : RadiographyLevel.Spot,
                    Type = WeldEntityTypes.CylinderToTubesheet
                });
            }

            if (channels.RearChanTubeshtFlange == null)
            {
                // Unlike the front side, the rear channel may have no shell at all; then no rear
                // channel weld is produced.
                if (channels.RearCylinder != null || channels.RearCone != null)
                {
                    double? diameter = channels.RearCylinder?.BaseOutsideDiameter ??
                        channels.RearCone?.LargeInsideDiameter +
                        channels.RearCone?.Thickness * 2;

                    WeldedCodePart cylinder = (WeldedCodePart)channels.RearCylinder ?? channels.RearCone;

                    welds.Add(new SeamWeld()
                    {
                        Part = cylinder,
                        SecondaryPart = bundle.RearTubesheet,
                        Size = channels.RearCylinder?.Thickness ?? channels.RearCone?.Thickness,
                        OutsideDiameter = diameter,
                        Length = diameter * System.Math.PI,
                        RadiographyLevel = cylinder.IsGirthSeamFullXRay ? RadiographyLevel.Full : RadiographyLevel.Spot,
                        Type = WeldEntityTypes.CylinderToTubesheet
                    });
                }
            }

            // Without a shell tubesheet flange, the shell cylinder is welded to the front
            // tubesheet; when there is no shell cylinder, the front kettle stub is used.
            if (shell.ShellFrontTubeshtFlange == null)
            {
                Cylinder cylinder = shell.Cylinder ?? shell.FrontKettleStub;
                welds.Add(new SeamWeld()
                {
                    Part = cylinder,
                    SecondaryPart = bundle.FrontTubesheet,
                    Size = cylinder.Thickness,
                    OutsideDiameter = cylinder.BaseOutsideDiameter,
                    Length = cylinder.BaseOutsideDiameter * System.Math.PI,
                    RadiographyLevel = cylinder.IsGirthSeamFullXRay ? RadiographyLevel.Full : RadiographyLevel.Spot,
                    Type = WeldEntityTypes.CylinderToTubesheet
                });
            }

            // Only a rear tubesheet that exists and is not floating is welded to the shell or the
            // rear kettle stub.
            if (bundle.RearTubesheet != null && !bundle.RearTubesheet.IsFloating)
            {
                Cylinder cylinder = shell.Cylinder ?? shell.RearKettleStub;
                welds.Add(new SeamWeld()
                {
                    Part = shell.Cylinder ?? shell.RearKettleStub,
                    SecondaryPart = bundle.RearTubesheet,
                    Size = cylinder.Thickness,
                    OutsideDiameter = cylinder.BaseOutsideDiameter,
                    Length = cylinder.BaseOutsideDiameter * System.Math.PI,
                    RadiographyLevel = cylinder.IsGirthSeamFullXRay ? RadiographyLevel.Full : RadiographyLevel.Spot,
                    Type = WeldEntityTypes.CylinderToTubesheet
                });
            }

            // Tube-to-tubesheet joints become one TubeWelds record that carries the joint count
            // per bundle, tied to the front tubesheet.
            if (shellTube.Bundle.Tubes.JointType != TubeJointType.None)
            {
                TubeJointType type = shellTube.Bundle.Tubes.JointType;
                
                welds.Add(new TubeWelds()
                {
                    Part = shellTube.Bundle.Tubes,
                    SecondaryPart = bundle.FrontTubesheet,
                    TubeJointType = type,
                    Count = bundle.Tubes.JointCountPerBundle,
                    OutsideDiameter = bundle.Tubes.OutsideDiameter,
                    WeldingProcessNumber = bundle.TubeJointWeldingProcessNumber
                });
            }

            // Adds welds between adjacent parts along the shell and along both channel axial
            // chains.
            welds.AddRange(GetGirthWelds(shellTube.ShellAssembly.ShellAxialAssembly));
            welds.AddRange(GetGirthWelds(shellTube.ChannelAssembly.FrontChannelAxialAssembly));
            welds.AddRange(GetGirthWelds(shellTube.ChannelAssembly.RearChannelAxialAssembly));

            // A floating head's dish is welded to its flange around the dish's flange bore, and
            // the weld is sized by the dish thickness.
            if (bundle.FloatingHead != null)
            {
                welds.Add(new SeamWeld()
                {
                    Part = bundle.FloatingHead.Flange,
                    SecondaryPart = bundle.FloatingHead.Dish,
                    OutsideDiameter = bundle.FloatingHead.Dish.FlangeInsideDiameter,
                    Length = System.Math.PI * bundle.FloatingHead.Dish.FlangeInsideDiameter,
                    Size = bundle.FloatingHead.Dish.Thickness,
                    Type = WeldEntityTypes.FloatingHeadCoverToFlange
                });
            }

            // Each part is tested against every type below independently, so it picks up welds
            // from each check it matches.
            foreach (Part part in shellTube.Parts)
            {
                if (part is PassPartitionPlates passplates)
                    welds.Add(GetPassPlateWeld(passplates));

                if (part is WeirPlate weir)
                    welds.Add(GetWeirPlateWeld(weir));

                if (part is Cylinder cylinder)
                {
                    for (int i = 0; i < cylinder.CylinderSections.Count - 1; i++)
                    {
                        welds.Add(GetCylinderToCylinderWeld(cylinder.CylinderSections[i], cylinder.CylinderSections[i + 1]));
                    }

                    //double tubesheet check
                    if (cylinder.PartTo is TubeSheet && cylinder.PartFrom is TubeSheet)
                    {
                        welds.Add(new SeamWeld()
                        {
                            Part = cylinder,
                            SecondaryPart = cylinder.PartFrom as CodePart,
                            OutsideDiameter = cylinder.OutsideDiameter,
                            Length = cylinder.OutsideDiameter * System.Math.PI,
                            Size = cylinder.Thickness,
                            Type = WeldEntityTypes.DoubleTubesheetShroudToTubesheetWeld
                        });

                        welds.Add(new SeamWeld()
                        {
                            Part = cylinder,
                            SecondaryPart = cylinder.PartTo as CodePart,
                            OutsideDiameter = cylinder.OutsideDiameter,
                            Length = cylinder.OutsideDiameter * System.Math.PI,
                            Size = cylinder.Thickness,
                            Type = WeldEntityTypes.DoubleTubesheetShroudToTubesheetWeld
                        });
                    }

                    // Long seams are counted per section, using the same LongSeamCount for every
                    // section of the cylinder.
                    foreach (CylinderSection section in cylinder.CylinderSections)
                    {
                        for (int i = 0; i <  cylinder.LongSeamCount; i++)
                        {
                            welds.Add(GetCylinderSectionLongWeld(section, i));
                        }
                    }
                }

                if (part is Cone cone)
                {
                    for (int i = 0; i < cone.LongSeamCount; i++)
                    {
                        welds.Add(GetConeLongWeld(cone, i));
                    }
                }
            }

            //distribution belt trough
            foreach (DistributionBelt db in shell.DistributionBelts)
            {
                AddDistributionBeltWelds(db, welds);
            }

            // Channel nozzle welds follow the channel's radiography setting. Shell and kettle
            // nozzle welds follow the shell's setting.
            List<NozzleWeld> channelWelds = GetNozzleWelds(channels.Nozzles,
                channels.Radiography == RadiographyRequirement.OneHundredPercent);
            welds.AddRange(channelWelds);
            foreach (NozzleWeld nozzleWeld in channelWelds)
            {
                nozzleWeld.WeldingProcessNumber = shellTube.ChannelAssembly.NozzleWeldingProcessNumber;
            }

            List<NozzleWeld> kettleWelds = GetNozzleWelds(shell.Nozzles,
                shell.Radiography == RadiographyRequirement.OneHundredPercent);
            // Collects nozzles through the cylinders in the shell axial chain that have a
            // ParentNozzle, so these nozzles come from the shell chain rather than the shell's
            // nozzle list.
            List<NozzleWeld> shellWelds = GetNozzleWelds(shell.ShellAxialAssembly.OfType<Cylinder>()
                .Where(x => x.ParentNozzle != null).Select(x => x.ParentNozzle).ToList(),
                shell.Radiography == RadiographyRequirement.OneHundredPercent);
            welds.AddRange(kettleWelds);
            welds.AddRange(shellWelds);
            foreach (NozzleWeld nozzleWeld in kettleWelds)
            {
                nozzleWeld.WeldingProcessNumber = shellTube.ShellAssembly.NozzleWeldingProcessNumber;
            }
            foreach (NozzleWeld nozzleWeld in shellWelds)
            {
                nozzleWeld.WeldingProcessNumber = shellTube.ShellAssembly.NozzleWeldingProcessNumber;
            }

            // Applies the same exclusion rule as the vessel builder, also before the property
            // calculation.
            welds.RemoveAll(x => x.Part?.IncludeInEstimate == false);
            welds.RemoveAll(x => x.SecondaryPart?.IncludeInEstimate == false);

            //Set some data
            foreach (JoiningWeldBase weld in welds)
            {
                weld.CalcWeldProperties();
            }

            return welds;
        }

        /// <summary>
        /// Distribution belt welds
        /// </summary>
        private static void AddDistributionBeltWelds(DistributionBelt distributionBelt, List<JoiningWeldBase> welds)
        {
            // Repeats the whole set of welds once per belt per shell; a count of zero adds
            // nothing. Closure members that are neither a bar nor a flanged ring add no welds.
            for (int i = 0; i < distributionBelt.DistributionBeltCountPerShell; i++)
            {
                //Closure bar welds
                if (distributionBelt.ClosureMember is DistributionBeltClosureBar)
                {

                    // A closure bar meets the shell with a count of 4 at half the bar thickness;
                    // for example, a bar 0.75 thick gives a weld size of 0.375.
                    welds.Add(new SeamWeld()
                    {
                        Part = distributionBelt.ClosureMember,
                        SecondaryPart = distributionBelt.ShellCylinder,
                        Count = 4,
                        Size = distributionBelt.ClosureMember.Thickness / 2,
                        OutsideDiameter = distributionBelt.ShellCylinder.BaseOutsideDiameter,
                        Length = distributionBelt.ShellCylinder.BaseOutsideDiameter * System.Math.PI,
                        Type = WeldEntityTypes.DistributionBeltClosureBarToShellCylinder,
                    });
                }

                if (distributionBelt.ClosureMember is DistributionBeltFlangedClosureRing)
                {
                    // A flanged closure ring meets the shell with a count of 2 at the full ring
                    // thickness.
                    welds.Add(new SeamWeld()
                    {
                        Part = distributionBelt.ClosureMember,
                        SecondaryPart = distributionBelt.ShellCylinder,
                        Count = 2,
                        OutsideDiameter = distributionBelt.ShellCylinder.BaseOutsideDiameter,
                        Length = distributionBelt.ShellCylinder.BaseOutsideDiameter * System.Math.PI,
                        Size = distributionBelt.ClosureMember.Thickness,
                        Type = WeldEntityTypes.DistributionBeltClosurePlateToShellCylinder,
                    });
                }

                if (distributionBelt.ClosureMember is DistributionBeltFlangedClosureRing ||
                    distributionBelt.ClosureMember is DistributionBeltClosureBar)
                {
                    // Both closure kinds also join the outer cylinder with a count of 2 at full
                    // thickness. Only the weld type distinguishes ring from bar.
                    welds.Add(new SeamWeld()
                    {
                        Part = distributionBelt.ClosureMember,
                        SecondaryPart = distributionBelt.OuterCylinder,
                        Count = 2,
                        OutsideDiameter = distributionBelt.OuterCylinder.BaseOutsideDiameter,
                        Length = distributionBelt.OuterCylinder.BaseOutsideDiameter * System.Math.PI,
                        Size = distributionBelt.ClosureMember.Thickness,
                        Type = distributionBelt.ClosureMember is DistributionBeltFlangedClosureRing ?
                        WeldEntityTypes.DistributionBeltClosurePlateToOutsideCylinder :
                        WeldEntityTypes.DistributionBeltClosureBarToOutsideCylinder
                    });
                }
            }
        }

        /// <summary>
        /// The seam runs along the cone's axial length. Its diameter is taken at the small end as
        /// the small bore plus two walls. There is no secondary part.
        /// </summary>
        private static SeamWeld GetConeLongWeld(Cone cone, int i)
        {
            SeamWeld weld = new SeamWeld();

            weld.Part = cone;
            weld.Length	 = cone.AxialLength;
            weld.Size = cone.Thickness;
            weld.OutsideDiameter = cone.SmallInsideDiameter + (cone.Thickness * 2);

            weld.Type = WeldEntityTypes.ConeLongSeam;
            // The location label counts from one, so index 0 becomes "Long Weld 1".
            weld.Location = string.Format("Long Weld {0}", i + 1);

            weld.RadiographyLevel = cone.IsLongSeamFullXRay ? RadiographyLevel.Full : RadiographyLevel.Spot;

            return weld;
        }

        /// <summary>
        /// Builds one longitudinal seam for a cylinder section, with the section's length,
        /// thickness and diameter.
        /// </summary>
        private static SeamWeld GetCylinderSectionLongWeld(CylinderSection cylinderSection, int longWeldIndex)
        {
            SeamWeld weld = new SeamWeld();
            weld.Part = cylinderSection;
            weld.Length = cylinderSection.Length;
            weld.Size = cylinderSection.Thickness;

            weld.OutsideDiameter = cylinderSection.OutsideDiameter;
            weld.Location = string.Format("Long Weld {0}", longWeldIndex + 1);
            weld.Type = WeldEntityTypes.CylinderLongSeam;
            weld.RadiographyLevel = cylinderSection.IsLongSeamFullXRay ? RadiographyLevel.Full : RadiographyLevel.Spot;

            // Sections of a shroud between two tubesheets are relabelled as shroud seams, and
            // their radiography is reset to None regardless of the long-seam flag.
            if (cylinderSection.Cylinder.PartTo is TubeSheet && cylinderSection.Cylinder.PartFrom is TubeSheet)
            {
                weld.RadiographyLevel = RadiographyLevel.None;
                weld.Type = WeldEntityTypes.DoubleTubesheetShroudLongSeam;
            }

            return weld;
        }

        /// <summary>
        /// Takes diameter and thickness from the first section only; the second section just names
        /// the joint. No radiography level is set here.
        /// </summary>
        private static SeamWeld GetCylinderToCylinderWeld(CylinderSection secion1, CylinderSection section2)
        {
            SeamWeld girthWeld = new SeamWeld() { Part = secion1, SecondaryPart = section2 };
            girthWeld.OutsideDiameter = secion1.OutsideDiameter;
            girthWeld.Length = girthWeld.OutsideDiameter * System.Math.PI;
            girthWeld.Size = secion1.Thickness;
            girthWeld.Type = WeldEntityTypes.CylinderToCylinder;

            return girthWeld;
        }

        private static SeamWeld GetWeirPlateWeld(WeirPlate weirPlate)
        {
            SeamWeld weld = new SeamWeld()
            {
                Part = weirPlate,
                SecondaryPart = weirPlate.AttachedPart,
                OutsideDiameter = weirPlate.Diameter,
                Length = weirPlate.Diameter * System.Math.PI * 0.8 * 2
            };

            // Sized at three quarters of plate thickness; for example, a plate 0.5 thick gives
            // 0.375.
            weld.Size = weirPlate.Thickness * 0.75;
            weld.Type = WeldEntityTypes.KettleWeirPlate;

            return weld;
        }

        private static SeamWeld GetPassPlateWeld(PassPartitionPlates passPlates)
        {
            SeamWeld weld = new SeamWeld()
            {
                Part = passPlates,
                SecondaryPart = passPlates.AttachedPart,
                OutsideDiameter = (passPlates.AttachedPart as Cylinder)?.InsideDiameter ??
                (passPlates.AttachedPart as DishedOnlyHead)?.FlangeInsideDiameter,
                Length = passPlates.AttachedLengthEstimate
            };

            weld.Size = passPlates.Thickness * 0.75;
            weld.Type = WeldEntityTypes.PassParitionWelds;

            return weld;
        }

        /// <summary>
        /// Skips nozzles with no parent part or with an empty part list. Every remaining nozzle
        /// gets a neck groove weld and a neck fillet weld. A repad adds two more welds. A capped
        /// end adds a neck-to-cap weld. Otherwise a weld-neck nozzle adds one flange weld and a
        /// slip-on nozzle adds two. For example, a slip-on nozzle with a repad yields six welds.
        /// </summary>
        private static List<NozzleWeld> GetNozzleWelds(List<Nozzle> nozzles, bool isRadiographyRt1)
        {
            List<NozzleWeld> welds = new List<NozzleWeld>();

            foreach(Nozzle nozzle in nozzles.Where(x => x.ParentPart != null && x.Parts.Count > 0))
            {
                welds.Add(new NozzleWeld()
                {
                    Part = nozzle.Neck as CodePart,
                    SecondaryPart = nozzle.ParentPart,

                    Type = NozzleWeldEntityTypes.NeckGroove,
                    Nozzle = nozzle,

                    Length = nozzle.VesselCutoutCircumference,

                    Size = nozzle.WeldedParentPart?.Thickness ?? nozzle.Neck.Thickness,
                    RadiographyLevel = isRadiographyRt1 ? RadiographyLevel.Full : RadiographyLevel.None
                });

                welds.Add(new NozzleWeld()
                {
                    Part = nozzle.Neck as CodePart,
                    SecondaryPart = nozzle.ParentPart,

                    Type = NozzleWeldEntityTypes.NeckFillet,
                    Nozzle = nozzle,
                    Length = nozzle.VesselCutoutCircumference,

                    Size = nozzle.Outward_Nozzle_Weld.Leg ?? 0.375
                });

                if (nozzle.Repad != null)
                {
                    welds.Add(new NozzleWeld()
                    {
                        Part = nozzle.Neck as CodePart,
                        SecondaryPart = nozzle.Repad,

                        Type = NozzleWeldEntityTypes.RepadGroove,
                        Nozzle = nozzle,

                        Length = nozzle.VesselCutoutCircumference,
                        Size = nozzle.Repad.Thickness
                    });

                    welds.Add(new NozzleWeld()
                    {
                        Part = nozzle.Repad,
                        SecondaryPart = nozzle.ParentPart,

                        Type = NozzleWeldEntityTypes.RepadToVessel,
                        Nozzle = nozzle,

                        Length = System.Math.PI * nozzle.Repad.OutsideDiameter,
                        Size = nozzle.Pad_to_Vessel_Weld.Leg
                    });   
                }

                // A capped nozzle gets no flange welds, because the flange checks sit only in the
                // else branch.
                if (nozzle.NozzleEndType == NozzleEndType.Cap)
                {
                    welds.Add(new NozzleWeld()
                    {
                        Part = nozzle.Neck as CodePart,
                        SecondaryPart = nozzle.BootOrDomeEllipticalHead,

                        Type = NozzleWeldEntityTypes.NeckToCap,
                        Nozzle = nozzle,

                        Length = nozzle.BootOrDomeEllipticalHead.OutsideDiameter * System.Math.PI,
                        Size = nozzle.BootOrDomeEllipticalHead.NomThickness
                    });
                }
                else
                {
                    if (nozzle.NozzleType == NozzleType.WeldNeck)
                    {
                        welds.Add(new NozzleWeld()
                        {
                            Part = nozzle.NeckCylinder,
                            SecondaryPart = nozzle.Flange,

                            Type = NozzleWeldEntityTypes.NeckToWeldNeckFlange,
                            Nozzle = nozzle,

                            Length = nozzle.Neck.BaseOutsideDiameter * System.Math.PI,
                            Size = nozzle.Neck.Thickness
                        });
                    }

                    // Slip-on nozzles get a bore weld sized by the neck wall and a hub weld sized
                    // by the flange's corner weld, and both run around the neck circumference.
                    if (nozzle.NozzleType == NozzleType.SlipOn)
                    {
                        welds.Add(new NozzleWeld() //weld at inside flange diameter
                        {
                            Part = nozzle.NeckCylinder,
                            SecondaryPart = nozzle.Flange,

                            Type = NozzleWeldEntityTypes.NeckToRingFlangInsideDiameter,
                            Nozzle = nozzle,

                            Length = nozzle.Neck.BaseOutsideDiameter * System.Math.PI,
                            Size = nozzle.Neck.Thickness
                        });

                        welds.Add(new NozzleWeld()
                        {
                            Part = nozzle.NeckCylinder,
                            SecondaryPart = nozzle.Flange,

                            Type = NozzleWeldEntityTypes.NeckToRingFlangeHub,
                            Nozzle = nozzle,

                            Length = nozzle.Neck.BaseOutsideDiameter * System.Math.PI,
                            Size = nozzle.Flange.CornerWeldSize
                        });
                    }
                }
            }

            return welds;
        }

        /// <summary>
        /// Matches the P-number as an exact, case-sensitive string; any unlisted or null value
        /// returns false. Thickness limits are strict, so P-number 1 at exactly 1.5 returns false.
        /// </summary>
        internal static bool IsHeatTreatmentRequired(string pNumber, string groupNumber, double thickness)
        {
            if (pNumber == "1")  //1 - carbon steel
            {
                return thickness > 1.5;
            }

            // This check must stay ahead of the general P-number 3 rule; otherwise group 3 would
            // get the thickness test instead of an unconditional true.
            if (pNumber == "3"
                 && groupNumber == "3") //3-3 A514/517 (TQ)
            {
                return true;
            }

            if (pNumber == "3") //3 - low alloy steels
            {
                return thickness > 0.625;
            }

            if (pNumber == "4") //always requires heat treament
            {
                return true;
            }

            if (pNumber == "5A" ||
                pNumber == "5B" ||
                pNumber == "5C") //5A - 5C - alloy steels always requires heat treatment
            {
                return true;
            }

            if (pNumber == "9A" || 
                pNumber == "9B") //9A - 9B Aus-ferritic and ferretic stainless
            {
                return thickness > 0.625;
            }

            if (pNumber == "10A") //10A Austenitic stainless
            {
                return thickness > 0.625;
            }

            if (pNumber == "10B") //10B Austenitic Stainless
            {
                return true;
            }

            if (pNumber == "10C") //10C Duplex and super duplex
            {
                return thickness > 1.5;
            }

            if (pNumber == "10F") //10F - Duplex stainless steels
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Uses the same exact string matching and strict thickness limits, and never reads
        /// groupNumber. For example, P-number 1 at 1.25 returns false and at 1.3 returns true.
        /// </summary>
        internal static bool IsFullXrayRequired(string pNumber, string groupNumber, double thickness)
        {
            if (pNumber == "1") //1 - carbon steel
            {
                return thickness > 1.25;
            }

            if (pNumber == "3")
            {
                return thickness > 0.75;
            }

            if (pNumber == "4")
            {
                return thickness > 0.625;

            }

            if (pNumber == "5A" ||
                pNumber == "5B" ||
                pNumber == "5C") //5A - 5C - alloy steels always require full radiography
            {
                return true;
            }

            if (pNumber == "9A" || 
                pNumber == "9B") //9A - 9B Aus-ferritic and ferretic stainless
            {
                return thickness > 0.625;
            }

            if (pNumber == "10A") //10A Austenitic stainless
            {
                return thickness > 0.75;
            }

            if (pNumber == "10B") //10B Austenitic Stainless
            {
                return thickness > 0.625;
            }

            if (pNumber == "10C") //10C Duplex and super duplex
            {
                return thickness > 0.625;
            }

            if (pNumber == "10F") //10F - Duplex stainless steels
            {
                return thickness > 0.75;
            }

            return false;
        }
    }
}
