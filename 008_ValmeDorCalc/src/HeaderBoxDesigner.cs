/*
 * Thickens header box plates in 0.125 steps until the hot corroded header stress checks pass, then
 * copies the results onto the dependent plates. Each loop raises one plate's calculated thickness
 * and re-runs CalcStresses after every step, so the check flags it tests match the latest
 * thickness. A plate whose thickness the user entered is skipped. All loops share one iteration
 * counter capped at maxIterations. HeaderBox must be set before SizeHeaderBox is called, since
 * every step dereferences it.
 */
using ValmeDor.Calc.AirCoolerParts;

namespace ValmeDor.Calc
{
    public class HeaderBoxDesigner
    {
        #region Properties
        public HeaderBox HeaderBox { get; set; }
        /// <summary>
        /// The cap covers the steps of all four loops and both passes together, which allows at
        /// most 100 increments, or 12.5 of added thickness in total.
        /// </summary>
        private readonly int maxIterations = 100;
        bool DesignTubesheetUsingMinimumForTwoPiecePlugs;
        #endregion

        public void SizeHeaderBox()
        {
            if (DesignTubesheetUsingMinimumForTwoPiecePlugs)
                HeaderBox.Tubesheet.ThicknessCalc = OptimizerMath.Max(HeaderBox.Tubesheet.Thickness, HeaderBox.MinimumPlugsheetThicknessForTwoPicePlugs);
            
            HeaderBox.HotCorrodedHeaderCodeCalc.CalcStresses();

            var iteration = 0;
            void SizeParts()
            {
                // Each loop ends when its check passes, when its plate has a user input or when
                // the shared budget runs out. The loops go in this order: end plate, stay plate,
                // tubesheet, then top and bottom plate.
                while (iteration < maxIterations && HeaderBox.HotCorrodedHeaderCodeCalc.IsStressEndPlateOK == false && HeaderBox.EndPlate.ThicknessInput == null)
                {
                    iteration++;
                    HeaderBox.EndPlate.ThicknessCalc += 0.125;
                    HeaderBox.HotCorrodedHeaderCodeCalc.CalcStresses();
                }

                while (iteration < maxIterations && HeaderBox.HotCorrodedHeaderCodeCalc.IsStressStayPlateOK == false && HeaderBox.PartitionAndStayThicknessInput == null)
                {
                    iteration++;
                    HeaderBox.PartitionAndStayThicknessCalc += 0.125;
                    HeaderBox.HotCorrodedHeaderCodeCalc.CalcStresses();
                }

                while (iteration < maxIterations && HeaderBox.HotCorrodedHeaderCodeCalc.IsStressLongPlateOK == false && HeaderBox.Tubesheet.ThicknessInput == null)
                {
                    iteration++;
                    HeaderBox.Tubesheet.ThicknessCalc += 0.125;
                    HeaderBox.HotCorrodedHeaderCodeCalc.CalcStresses();
                }

                while (iteration < maxIterations && HeaderBox.HotCorrodedHeaderCodeCalc.IsStressShortPlateOK == false && HeaderBox.TopBottomPlate.ThicknessInput == null)
                {
                    iteration++;
                    HeaderBox.TopBottomPlate.ThicknessCalc += 0.125;
                    HeaderBox.HotCorrodedHeaderCodeCalc.CalcStresses();
                }
            }

            SizeParts();
            // If any check still fails after one pass, the four loops run again with whatever
            // budget is left, because iteration is not reset.
            if (HeaderBox.HotCorrodedHeaderCodeCalc.IsStressOK == false)
            {
                SizeParts();
            }

            #region Adjustments
            // The plug sheet follows the tubesheet but never goes below the two-piece plug
            // minimum. For example, a 0.75 tubesheet with a 1.0 minimum gives 1.0.
            HeaderBox.PlugSheet.ThicknessCalc = OptimizerMath.Max(HeaderBox.Tubesheet.Thickness, HeaderBox.MinimumPlugsheetThicknessForTwoPicePlugs);
            // The pass partition plates and the perforated stay plates both take the shared
            // partition and stay thickness sized above.
            HeaderBox.PassPartitionPlates.ThicknessCalc = HeaderBox.PartitionAndStayThickness;
            HeaderBox.PerforatedStayPlates.ThicknessCalc = HeaderBox.PartitionAndStayThickness;
            #endregion
        }
    }
}
