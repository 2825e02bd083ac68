/*
 * Sizes the tubesheets of a shell-and-tube unit and records the resulting thickness and code
 * messages on it. SizeTubesheet keeps or creates the calc object for each exchanger type that is
 * flagged on the bundle and clears the others. It sizes the front or U-tube tubesheet first. For
 * floating heads it then sizes the rear with the front result as its floor, and sizes the front
 * again if the rear came out thicker. The front result goes to FrontTubesheet.ThicknessUHX, and
 * thickness mismatches and shortfalls become entries in ShellTube.Messages.Code.
 */
using ValmeDor.Calc.Enums;
using ValmeDor.Calc.ShellTubeParts;
using System.Linq;

namespace ValmeDor.Calc
{
    public class TubesheetDesigner
    {
        public void SizeTubesheet(ShellTube ShellTube)
        {
            TubesheetCodeCalcBase FrontOrUHXTubesheetCodeCalcForK = null;
            TubesheetCodeCalcBase RearTubesheetCodeCalcForK = null;
            // Calc objects are reused across calls through ??, so inputs such as h_hold set on an
            // earlier run carry over. When several flags are true, the later block wins the front
            // slot: floating head over U-tube over fixed.
            if (ShellTube.IsFixedTubesheet)
            {
                ShellTube.Bundle.FixedTubesheetCodeCalc = ShellTube.Bundle.FixedTubesheetCodeCalc ?? new FixedTubesheetCodeCalc();
                FrontOrUHXTubesheetCodeCalcForK = ShellTube.Bundle.FixedTubesheetCodeCalc;
            }
            else
            {
                ShellTube.Bundle.FixedTubesheetCodeCalc = null;
            }
            if (ShellTube.IsUTube)
            {
                ShellTube.Bundle.UTubeTubesheetCodeCalc = ShellTube.Bundle.UTubeTubesheetCodeCalc ?? new UTubeTubesheetCodeCalc();
                FrontOrUHXTubesheetCodeCalcForK = ShellTube.Bundle.UTubeTubesheetCodeCalc;
            }
            else
            {
                ShellTube.Bundle.UTubeTubesheetCodeCalc = null;
            }
            if (ShellTube.IsFloatingHead)
            {
                ShellTube.Bundle.FloatingTubesheetCodeCalcForRearTubesheet = ShellTube.Bundle.FloatingTubesheetCodeCalcForRearTubesheet ?? new FloatingTubesheetCodeCalc();
                ShellTube.Bundle.FloatingTubesheetCodeCalcForFrontTubesheet = ShellTube.Bundle.FloatingTubesheetCodeCalcForFrontTubesheet ?? new FloatingTubesheetCodeCalc();
                FrontOrUHXTubesheetCodeCalcForK = ShellTube.Bundle.FloatingTubesheetCodeCalcForFrontTubesheet;
                RearTubesheetCodeCalcForK = ShellTube.Bundle.FloatingTubesheetCodeCalcForRearTubesheet;
            }
            else
            {
                ShellTube.Bundle.FloatingTubesheetCodeCalcForRearTubesheet = null;
                ShellTube.Bundle.FloatingTubesheetCodeCalcForFrontTubesheet = null;
            }
            // With none of the three flags set, the method stops here after every calc slot on the
            // bundle has been cleared.
            if (FrontOrUHXTubesheetCodeCalcForK == null)
            {
                return;
            }
            FrontOrUHXTubesheetCodeCalcForK.ShellTube = ShellTube;
            // h_hold is filled only while it is still null. For integral or connected tubesheets
            // it is the front hold thickness plus the front double tubesheet hold thickness.
            if (ShellTube.Bundle.TubesheetType == TubesheetType.Integral || ShellTube.Bundle.TubesheetType == TubesheetType.Connected)
            {
                FrontOrUHXTubesheetCodeCalcForK.h_hold = FrontOrUHXTubesheetCodeCalcForK.h_hold ?? (ShellTube.Bundle.FrontTubesheet.ThicknessHold + ShellTube.Bundle.FrontDoubleTubesheet.ThicknessHold);
            }
            else
            {
                FrontOrUHXTubesheetCodeCalcForK.h_hold = FrontOrUHXTubesheetCodeCalcForK.h_hold ?? ShellTube.Bundle.FrontTubesheet.ThicknessHold;
            }
            FrontOrUHXTubesheetCodeCalcForK.SizeTubesheet();
            // Captured from the first sizing pass, so a later resize driven by the rear tubesheet
            // does not change this value.
            double? thicknessMin = FrontOrUHXTubesheetCodeCalcForK.h_min;
            if (RearTubesheetCodeCalcForK != null)
            {
                RearTubesheetCodeCalcForK.ShellTube = ShellTube;
                RearTubesheetCodeCalcForK.Tubesheet = ShellTube.Bundle.RearTubesheet;
                RearTubesheetCodeCalcForK.h_hold = RearTubesheetCodeCalcForK.h_hold ?? FrontOrUHXTubesheetCodeCalcForK.h_hold;
                // Gives the rear a minimum equal to the larger of the front's h_min and h. The
                // rear also takes the front's h_hold, unless it already has one, and the front's
                // calculation procedure.
                RearTubesheetCodeCalcForK.h_min = OptimizerMath.Max(FrontOrUHXTubesheetCodeCalcForK.h_min, FrontOrUHXTubesheetCodeCalcForK.h);
                RearTubesheetCodeCalcForK.UHXCalculationProcedure = FrontOrUHXTubesheetCodeCalcForK.UHXCalculationProcedure;
                RearTubesheetCodeCalcForK.SizeTubesheet();
                // When the rear needs more thickness than the front, the front is sized again with
                // the rear's h as its minimum.
                if(FrontOrUHXTubesheetCodeCalcForK.h < RearTubesheetCodeCalcForK.h)
                {
                    FrontOrUHXTubesheetCodeCalcForK.h_min = RearTubesheetCodeCalcForK.h;
                    FrontOrUHXTubesheetCodeCalcForK.SizeTubesheet();
                }
            }
            // Read after any resize, unlike thicknessMin. If it is null, the comparisons below are
            // false and add no message.
            double? thicknessMinForHydrotest = FrontOrUHXTubesheetCodeCalcForK.h_min_for_hr;
            if (FrontOrUHXTubesheetCodeCalcForK.h != null)
            {
                if (ShellTube.Bundle.TubesheetType == TubesheetType.Integral || ShellTube.Bundle.TubesheetType == TubesheetType.Connected)
                {
                    // Takes the largest of half of h and the two minimums: h 2.0, thicknessMin
                    // 0.75 and h_min_for_hr 1.2 give 1.2.
                    ShellTube.Bundle.FrontTubesheet.ThicknessUHX = OptimizerMath.Max(FrontOrUHXTubesheetCodeCalcForK.h / 2, thicknessMin, FrontOrUHXTubesheetCodeCalcForK.h_min_for_hr);
                }
                else
                {
                    ShellTube.Bundle.FrontTubesheet.ThicknessUHX = FrontOrUHXTubesheetCodeCalcForK.h;
                }
            }
            if (ShellTube.IsUTube == false)
            {
                // Part UHX needs equal front and rear thickness. Two nulls compare equal and add
                // no message, while a single null does add one.
                if ((ShellTube.Bundle.FrontTubesheet.Thickness == ShellTube.Bundle.RearTubesheet.Thickness) == false)
                {
                    ShellTube.Messages.Code.Add("The front and rear tubesheet thickness is not the same.  Part UHX requires the tubesheet thickness to be equal.");
                }
            }
            if (ShellTube.Bundle.FrontTubesheet.Thickness < thicknessMinForHydrotest)
            {
                if(ShellTube.Bundle.FrontTubesheet.IsFullDiameter)
                {
                    ShellTube.Messages.Code.Add("The thickness of the front tubesheet is insufficient at the flanged extension.  Increase the thickness of the front tubesheet.");
                }
            }
            if (ShellTube.Bundle.FrontDoubleTubesheet != null)
            {
                if (ShellTube.Bundle.FrontDoubleTubesheet.Thickness < thicknessMinForHydrotest)
                {
                    if (ShellTube.Bundle.FrontDoubleTubesheet.IsFullDiameter)
                    {
                        ShellTube.Messages.Code.Add("The thickness of the front double tubesheet is insufficient at the flanged extension.  Increase the thickness of the front double tubesheet.");
                    }
                }
            }
        }
    }
}
