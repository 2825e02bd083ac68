/*
 * Computes the minimum distance a nozzle must keep from the end of its parent part, based on the
 * flange or tubesheet at that end. Calculate first reads bolt diameter, corner weld size and hub
 * length from that end part. It then takes each clearance from the design settings, or from a
 * bolt- or thickness-based default, and combines several candidate offsets into RequiredEndOffset.
 * Nozzle must be set before Calculate is called.
 */
using ValmeDor.Calc.ShellTubeParts;
using System.Linq;

namespace ValmeDor.Calc
{
    public class NozzleLocationCalc
    {
        public Nozzle Nozzle { get; set; }

        public double? HubLength { get; private set; }
        public double? BoltDiameter { get; private set; }
        public double? CornerWeldSize { get; private set; }
        public double? RequiredFlangeToFlangeClearance { get; private set; }
        public double? RequiredWeldClearance { get; private set; }
        public double? RequiredNozzleNeckToBodyFlangeClearance { get; private set; }
        public double? RequiredNozzleWeldToRingFlangeWeldClearance { get; private set; }
        public double? RequiredEndOffset { get; private set; }
        public bool UseNozzlePartPartFrom { get; set; }

        public void Calculate()
        {
            // True selects the root parent part's PartFrom end; false selects PartTo.
            Part partBeingCalculated = UseNozzlePartPartFrom ? Nozzle.RootParentPart.PartFrom : Nozzle.RootParentPart.PartTo;
            ShellTubeDesignSettings designSettings = Nozzle.ParentPart.ShellTube.DesignSettings;

            if (partBeingCalculated is Flange f)
            {
                BoltDiameter = f.Bolting.Diameter;
                CornerWeldSize = f.CornerWeldSize;
                HubLength = f.HubLength;
            }
            if (partBeingCalculated is TubeSheet ts)
            {
                BoltDiameter = ts.Bolting?.Diameter;
                // Tubeside weld and hub values apply when the nozzle's parent is the tubesheet's
                // tubeside part; otherwise the shellside values apply.
                CornerWeldSize = ts.TubesidePart == Nozzle.ParentPart ? ts.TubesideCylinderCornerWeldSize : ts.ShellsideCylinderCornerWeldSize;
                HubLength = ts.TubesidePart == Nozzle.ParentPart ? ts.TubesideHubLength : ts.ShellsideHubLength;
            }

            // Half the nozzle flange diameter only counts against a tubesheet; for any other end
            // part this candidate is 0.
            double? leftToTubesheetClearance = partBeingCalculated is TubeSheet ? Nozzle.Flange?.OutsideDiameter / 2 : 0;

            RequiredNozzleNeckToBodyFlangeClearance = designSettings.NozzleNeckToBodyFlangeClearance
                ?? OptimizerMath.Max(3, 2 * BoltDiameter + 1);

            // Without a setting, a welded parent thicker than 1 needs 3, otherwise 2; a null
            // thickness compares false, giving 2.
            RequiredWeldClearance = designSettings.NozzleWeldToGirthSeamClearanceInput ?? (Nozzle.WeldedParentPart?.Thickness > 1 ? 3 : 2);

            RequiredNozzleWeldToRingFlangeWeldClearance = designSettings.NozzleWeldToCornerWeldClearanceInput ?? (Nozzle.WeldedParentPart?.Thickness > 1 ? 3 : 2);

            RequiredFlangeToFlangeClearance = designSettings.NozzleFlangeToBodyFlangeClearanceInput ?? OptimizerMath.Max(BoltDiameter, 2);

            double? rightToTubesheetClearance = 0;
            // With no bolt diameter, both bolt-dependent candidates stay 0.
            if (BoltDiameter != null)
            {
                rightToTubesheetClearance = (OptimizerMath.Max(Nozzle.Neck?.BaseOutsideDiameter, Nozzle.DistributionBelt?.OutsideLength) / 2)
                    - HubLength + RequiredNozzleNeckToBodyFlangeClearance;
            }
            
            double? rightToFlangeClearance = 0;
            if (BoltDiameter != null)
            {
                // Example: flange OD 12, hub 2, clearance 2 gives 12/2 - 2 + 2 = 6.
                rightToFlangeClearance = ((Nozzle.Flange?.OutsideDiameter / 2) - HubLength) + RequiredFlangeToFlangeClearance;
            }  
 
            double? rightToPadEndClearance = (OptimizerMath.Max(Nozzle.Neck?.BaseOutsideDiameter, Nozzle?.Repad?.OutsideDiameter, Nozzle.DistributionBelt?.OutsideLength) / 2) + RequiredWeldClearance;

            double? rightToRingFlangeWeldClearance =
                (OptimizerMath.Max(Nozzle.Neck?.BaseOutsideDiameter, Nozzle?.Repad?.OutsideDiameter, Nozzle.DistributionBelt?.OutsideLength) / 2) + CornerWeldSize + RequiredNozzleWeldToRingFlangeWeldClearance;

            // The largest candidate, whether from a flange, a pad weld, a corner weld or a
            // tubesheet, sets the offset.
            RequiredEndOffset = OptimizerMath.Max(rightToFlangeClearance, rightToPadEndClearance, OptimizerMath.Max(rightToRingFlangeWeldClearance, rightToTubesheetClearance, leftToTubesheetClearance));

        }
    }
}
