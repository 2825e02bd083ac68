/*
 * Extends the piping assembly to model a manifold that splits one line into several branches.
 * CalcWeight sets the branch size and the dimension text, then adds flanges and reducers for each
 * nozzle. It then builds the main line, header, fittings and branch drops for the chosen
 * fabrication type and records their weld joints. Each part's weight is calculated as it is added
 * through AddPart. A manifold with one branch or fewer gets only its size and dimension text.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using ValmeDor.Calc.PipingParts;
using ValmeDor.Calc.Parts;
using ValmeDor.Calc.ShellTubeParts;
using ValmeDor.Calc.Enums;

namespace ValmeDor.Calc.Installation
{
    public class PipingManifold : PipingAssembly
    {
        public double? LineNPS { get; set; }
        public double? ManifoldNPS { get; set; }
        public int BranchCount { get; set; } = 1;
        public double? BranchNPS { get; set; }
        public double? BranchSpacing { get; set; }
        public double? ManifoldTotalStraightLength { get; private set; }
        public PipingManifoldFabricationType PipingManifoldFabricationType { get; set; }
        public List<Nozzle> Nozzles { get; } = new List<Nozzle>();
        public int BranchBendCount { get; set; } = 1; /* Number of bends per manifold branch */
        public PipingManifold ChildManifold { get; set; }

        public override void CalcWeight() {
            CalcBranchSize();
            UsFinishedDimensions = $"{ManifoldNPS} NPS, {BranchCount} x {BranchNPS} NPS";
            MetricFinishedDimensions = $"{PipeStandardConverter.Convert(ManifoldNPS, "DN")}, {BranchCount} x {PipeStandardConverter.Convert(BranchNPS, "DN")}";

            if (PipingManifoldFabricationType == PipingManifoldFabricationType.Program) {
                // The Program type is resolved to BranchWelded, so only the two handled types
                // reach the branches below.
                PipingManifoldFabricationType = PipingManifoldFabricationType.BranchWelded;
            }

            // With a single branch no manifold parts are built.
            if (BranchCount <= 1) return;
            double? largestNozzleDiam = Nozzles.OrderByDescending(x => x.NominalSize).FirstOrDefault()?.NominalSize;
            // A positive nozzle size overrides the computed branch size, so branches match the
            // largest nozzle.
            if(largestNozzleDiam > 0) BranchNPS = largestNozzleDiam;

            int totalNozzles = Nozzles.Sum(x => x.QuantityPerExch);
            foreach (Nozzle nozzle in Nozzles) {
                // Flange and reducer counts split AssemblyCount × BranchCount across the nozzles
                // in proportion to their quantity, with integer division. For example, with nozzle
                // quantities 2 and 1, one assembly and 4 branches, the counts are 8/3 = 2 and 4/3
                // = 1.
                AddFlange(nozzle.NominalSize, nozzle.Flange.FlangeDesign, nozzle.QuantityPerExch*AssemblyCount*BranchCount/totalNozzles);
                if(nozzle.NominalSize != BranchNPS)
                    AddPart(NewConcentricReducer(nozzle.NominalSize, BranchNPS, nozzle.QuantityPerExch * AssemblyCount * BranchCount / totalNozzles));
            }

            if (PipingManifoldFabricationType == PipingManifoldFabricationType.BranchWelded) {
                // For example, a spacing of 36 with 3 branches gives a header length of 144, which
                // is built below as two pieces of 72 per assembly, each closed by an end cap.
                ManifoldTotalStraightLength = BranchSpacing * (BranchCount + 1);
                var mainLine = AddPart(NewPipe(LineNPS, 24, AssemblyCount));
                // The main line connection is a field fillet weld, one per assembly.
                PipeJoints.Add(NewWeldedJoint(mainLine, AssemblyCount, false, true));
                var manifoldLine = AddPart(NewPipe(LineNPS, ManifoldTotalStraightLength / 2, AssemblyCount * 2));
                var endCap = AddPart(NewEndCap(manifoldLine.OutsideDiameter, manifoldLine.Thickness, AssemblyCount * 2));
                PipeJoints.Add(NewWeldedJoint(manifoldLine, 4 * AssemblyCount, true));
                // Each assembly gets one drop per branch, and each drop is attached with a field
                // fillet weld.
                var drops = AddPart(NewPipe(BranchNPS, 24, BranchCount * AssemblyCount));
                PipeJoints.Add(NewWeldedJoint(drops, AssemblyCount * BranchCount, false, true));
                if (BranchBendCount > 0) {
                    var bend = AddPart(NewElbow(BranchNPS, BranchCount * AssemblyCount * BranchBendCount));
                    PipeJoints.Add(NewWeldedJoint(bend, AssemblyCount * BranchCount, true));
                }
                var nozzleConnections = AddPart(NewPipe(BranchNPS, 24, BranchCount * AssemblyCount));
                PipeJoints.Add(NewWeldedJoint(nozzleConnections, AssemblyCount * BranchCount, true));
            } else if (PipingManifoldFabricationType == PipingManifoldFabricationType.ButtWelded) {
                var mainLine = AddPart(NewPipe(LineNPS, 24, AssemblyCount));
                PipeJoints.Add(NewWeldedJoint(mainLine, AssemblyCount, true, true));
                // The straight header starts at spacing × branches, and each fitting's length is
                // then subtracted from it.
                ManifoldTotalStraightLength = BranchSpacing * BranchCount;
                var teeConnections = AddPart(NewStraightTee(ManifoldNPS, AssemblyCount));
                PipeJoints.Add(NewWeldedJoint(teeConnections, AssemblyCount*2, true, true));
                if (ManifoldNPS != BranchNPS) {
                    var manifoldReducer = AddPart(NewConcentricReducer(OptimizerMath.Max(ManifoldNPS, BranchNPS), OptimizerMath.Min(ManifoldNPS, BranchNPS), AssemblyCount*2));
                    PipeJoints.Add(NewWeldedJoint(manifoldReducer, AssemblyCount*2, true, true));
                    // The reducer flow length is in feet, so it is multiplied by 12 before it is
                    // taken from the header length, twice per assembly.
                    ManifoldTotalStraightLength -= (manifoldReducer.FlowLengthFeet     * 12) * 2;
                }
                var elbow = AddPart(NewElbow(BranchNPS, AssemblyCount*2));
                PipeJoints.Add(NewWeldedJoint(elbow, AssemblyCount * 2, true, true));
                ManifoldTotalStraightLength -= elbow.A * 2;
                // Only inner branches use tees; the two end branches turn through elbows instead.
                if (BranchCount > 2) {
                    AddPart(NewStraightTee(BranchNPS, AssemblyCount * (BranchCount - 2)));
                    ManifoldTotalStraightLength -= teeConnections.C * 2 * (BranchCount-2);
                }
                // For example, a spacing of 30 with 4 branches gives 120. Subtracting elbow A = 6
                // twice leaves 108, and subtracting tee C = 5 × 2 × 2 leaves 88. A negative result
                // stops construction here.
                if(ManifoldTotalStraightLength < 0) throw new Exception("Branch spacing is inadequate for butt welded construction");
                // Two branches give one straight piece, and three or more give two, so the example
                // above yields two 44 pieces.
                int divs = OptimizerMath.Min(BranchCount-1, 2);
                AddPart(NewPipe(LineNPS, ManifoldTotalStraightLength / divs, divs* AssemblyCount));
                if(BranchBendCount > 0) AddPart(NewElbow(BranchNPS, BranchCount * AssemblyCount * BranchBendCount));
                AddPart(NewPipe(BranchNPS, 24, BranchCount * AssemblyCount));
            } else
                throw new InvalidOperationException();
        }

        internal void CalcBranchSize() {
            // The size is derived only when none was set: LineNPS divided by the square root of
            // the branch count, at least 2, rounded. For example, 8 with 4 branches gives 4, which
            // is then mapped to a nominal pipe size.
            if (BranchNPS == null) {
                BranchNPS = PipeHelper.GetNomPipeSize(OptimizerMath.Round(OptimizerMath.Max(LineNPS / Math.Sqrt(BranchCount), 2), 0).GetValueOrDefault());
            }
        }

        /// <summary>
        /// Calculates the weight before adding the part and returns the same instance, so callers
        /// can read its dimensions for joints and lengths.
        /// </summary>
        private T AddPart<T>(T part) where T : CodePart {
            part.CalcWeight();
            Parts.Add(part);
            return part;
        }
    }
}
