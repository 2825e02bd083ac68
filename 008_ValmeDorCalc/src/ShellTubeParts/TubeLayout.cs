/*
 * Works out the outer tube limit of a shell and tube bundle and resolves its tube pass lane
 * layout. CalculateLayout runs the outer tube limit first, then the pass lanes. Several values
 * pair an Input with a Calc value, and the Input wins when it is not null. CalcUHXPassLaneArea
 * reads the Passlanes list and OuterTubeLimit to total the area taken by the lanes.
 * TubeLayoutHelper supplies piece-count factors for gasket ribs and pass partitions, based on the
 * number of tube passes.
 */
using System;
using System.Collections.Generic;
using static ValmeDor.Calc.OptimizerMath;
using ValmeDor.Calc.Enums;
using System.Linq;

namespace ValmeDor.Calc.ShellTubeParts
{
   /// <summary>
   /// Data layout of tubes and passlanes.
   /// </summary>
   public class TubeLayout
   {
      
      public double? OuterTubeLimit { get => OuterTubeLimitInput ?? OuterTubeLimitCalc; }
      public double? OuterTubeLimitCalc { get; internal set; }
      public double? OuterTubeLimitInput { get; set; }
      public double? OuterTubeLimitMax { get; private set; }
      public double TubeEndWeldSize { get; private set; }
      public double? PerpendicularPasslaneWidth { get => PerpendicularPasslaneWidthInput ?? PerpendicularPasslaneWidthCalc; }
      public double? PerpendicularPasslaneWidthInput { get; set; }
      public double? PerpendicularPasslaneWidthCalc { get; set; }
      public double? ParallelPasslaneWidth { get => ParallelPasslaneWidthInput ?? ParallelPasslaneWidthCalc; }
      public double? ParallelPasslaneWidthInput { get; set; }
      public double? ParallelPasslaneWidthCalc { get; set; }
      public List<Passlane> Passlanes { get; } = new List<Passlane>();
      public ShellTube ShellTube { get; set; }
      public bool IsRotatedLayout { get => PassLayoutType == PassLayoutType.RotatedMixedTypeA
                  || PassLayoutType == PassLayoutType.RotatedMixedTypeB
                  || PassLayoutType == PassLayoutType.RotatedMixedTypeC
                  || PassLayoutType == PassLayoutType.RotatedQuadrant
                  || PassLayoutType == PassLayoutType.RotatedRibbon; }
      public PassLayoutType PassLayoutType { get; set; }
      public bool IsPerpendicularVertical { get; set; }
      /// <summary>
      /// The orientation flag swaps the two widths: when IsPerpendicularVertical is true, vertical
      /// lanes use the perpendicular width and horizontal lanes use the parallel width.
      /// </summary>
      public double? VerticalPasslaneWidth { get => IsPerpendicularVertical ? PerpendicularPasslaneWidth : ParallelPasslaneWidth; }
      public double? HorizontalPasslaneWidth { get => IsPerpendicularVertical ? ParallelPasslaneWidth : PerpendicularPasslaneWidth; }
      public TubeLayoutAngle TubeLayoutAngle { get; set; }

      /// <summary>
      /// Calculate layout of passlanes, outer tube limit.
      /// </summary>
      public void CalculateLayout()
      {
         CalculateOTL();         
         CalculatePasslanes();
      }

      /// <summary>
      /// Calculate centerline locations of passlane attachments.
      /// </summary>
      public void CalculatePasslanes()
      {
         // A single pass bundle has no pass lanes, so the calculated widths and the lane list are
         // cleared.
         if (ShellTube.Bundle.Tubepasses == 1)
         {
            PerpendicularPasslaneWidthCalc = null;
            ParallelPasslaneWidthCalc = null;
            Passlanes.Clear();
            return;
         }
         CalcPassLayoutType();
      }

      public void CalcPassLayoutType()
      {
         // A Program layout becomes Ribbon for two or fewer passes, or Quadrant for a U rear head.
         // In any other case it stays Program.
         if (PassLayoutType == PassLayoutType.Program)
         {
            if (ShellTube.Bundle.Tubepasses <= 2) PassLayoutType = PassLayoutType.Ribbon;
            else if (ShellTube.Bundle.TemaRear == TemaRearType.U) PassLayoutType = PassLayoutType.Quadrant;
         }
      }

      /// <summary>
      /// This is for UHX per API 660 Ed 8 section 4.3.2.2.2 c)
      /// </summary>
      public double CalcUHXPassLaneArea(double tubeOD)
      {
         var existHorizontalPasslanes = Passlanes.Where(x => x.IsHorizontal);
         var existVerticalPasslanes = Passlanes.Where(x => !x.IsHorizontal);
         // Each horizontal lane counts its width plus one tube OD. That total is later taken off
         // each vertical lane's chord, so the crossing region is not counted twice.
         var totalHorizontalLaneWidth = existHorizontalPasslanes.Sum(x => x.Width + tubeOD);

         // chord length of the outer tube limit at the passlane centerline
         double? ChordLength(Passlane passlane)
         {
            var a = OptimizerMath.Abs(passlane.CenterlineOffset);
            // This is the chord of a circle of diameter OTL at offset a from its center. Example:
            // OTL 20 and offset 6 give 20 * sqrt(1 - 0.36) = 16.
            return OuterTubeLimit * OptimizerMath.Sqrt(1 - ((a / OuterTubeLimit) * 2).Square());
         }

         var b01 = existHorizontalPasslanes.Sum(x => ChordLength(x) * (x.Width + tubeOD));
         var h03 = existVerticalPasslanes.Sum(passlane =>
         {
            // Max(0, ...) keeps a vertical lane from adding negative area when the horizontal
            // lanes are wider than its chord.
            return Max(0, ChordLength(passlane) - totalHorizontalLaneWidth) * (passlane.Width + tubeOD);
         });
         return (b01 + h03) ?? 0;
      }


      /// <summary>
      /// Calculate outer tube limit and minimum tube encroachment at lane edges.
      /// </summary>
      public void CalculateOTL()
      {
         // The inner shell diameter comes from the front kettle stub, then the kettle cone's small
         // end, then the plain cylinder, whichever is found first.
         var innerShellDiameter = ShellTube.ShellAssembly.FrontKettleStub?.InsideDiameter
            ?? ShellTube.ShellAssembly.FrontKettleCone?.SmallInsideDiameter
            ?? ShellTube.ShellAssembly.Cylinder?.InsideDiameter;
         var outerBaffleDiamater = ShellTube.Bundle.TransverseBaffles.OutsideDiameter;

         // Only strength-welded joints set a 0.125 weld size. Other joint types leave the value as
         // it was, which is 0 on a new instance. The doubled weld size is taken off the limit for
         // S, T, W and P rear heads.
         if (ShellTube.Bundle.Tubes.JointType == TubeJointType.StrengthWeldAndExpand 
            || ShellTube.Bundle.Tubes.JointType == TubeJointType.StrengthWeldOnly)
         {
            // miniumum tube weld size
            TubeEndWeldSize = 0.125;
         }

         // Example: a floating head flange ID of 30 with strength welds gives 30 - 0.25 - 0.25 =
         // 29.5.
         if (ShellTube.TemaRear == TemaRearType.S
            || ShellTube.TemaRear == TemaRearType.T)
         {
            double? innerFltngHeadGasketDiameter = ShellTube.Bundle.FloatingHead.Flange.InsideDiameter;
            double L01 = 0.25; // GASKET RIBS
            innerShellDiameter = innerFltngHeadGasketDiameter - L01;
            double btlJointLength = TubeEndWeldSize * 2;
            OuterTubeLimitMax = innerShellDiameter - btlJointLength;
         }
         else if (ShellTube.TemaRear == TemaRearType.W)
         {
            double? normalPlateDiameter = ShellTube.Bundle.RearTubesheet.OutsideDiameter;
            double L05 = 0.75;
            innerShellDiameter = normalPlateDiameter - L05;
            double btlJointLength = TubeEndWeldSize * 2;
            OuterTubeLimitMax = innerShellDiameter - btlJointLength;
         }
         else if (ShellTube.TemaRear == TemaRearType.P)
         {
            // The tubeside part's thickness counts only when it is a Cylinder; otherwise t31 is
            // null.
            var rearCover = ShellTube.Bundle.RearTubesheet.TubesidePart as Cylinder;
            var t31 = rearCover?.Thickness;

            // clearance to rear tubesheet
            var q01 = outerBaffleDiamater - 0.125;
            // the packing retainers extend into shell channel
            int coefficient = 2;
            // Example: a tubesheet OD of 40 with t31 = 0.5 and no weld gives 40 - 1 - 0.25 =
            // 38.75, which is then compared with the baffle clearance.
            var n33 = ShellTube.Bundle.RearTubesheet.OutsideDiameter - coefficient * t31 - 0.25;
            var btlJointLength = TubeEndWeldSize * 2;
            var m33 = n33 - btlJointLength;
            OuterTubeLimitMax = OptimizerMath.Min(q01, m33);
         }
         else
         {
            // For other rear heads, the smaller of baffle OD - 0.125 and shell ID - 0.25 is used,
            // with no weld allowance.
            double? clearanceToTubesheet = outerBaffleDiamater - 0.125;
            double? clearanceToFrontHead = innerShellDiameter - 0.25;
            OuterTubeLimitMax = OptimizerMath.Min(clearanceToTubesheet, clearanceToFrontHead);
         }
         // The calculated value is always the maximum, and OuterTubeLimitInput can override it
         // through OuterTubeLimit.
         OuterTubeLimitCalc = OuterTubeLimitMax;
      }
   }

   /// <summary>
   /// Helper class to calculate the number of pieces of gasket ribs to inlcude in calculations
   /// </summary>
   static class TubeLayoutHelper
   {
      /// <summary>
      /// Two passes or fewer give 0, three or four give 1, and more follow the linear fit. Example:
      /// 6 passes give 0.3623 * 6 - 0.5143 = 1.6595.
      /// </summary>
      internal static double FloatingHeadGasketRibLengthFactor(int tubePasses)
      {
         if (tubePasses <= 2)
         {
            return 0;
         }
         if (tubePasses <= 4)
         {
            return 1;
         }

         return 0.3623 * tubePasses - 0.5143;
      }

      /// <summary>
      /// Example: 4 passes give 0.3561 * 4 + 0.2693 = 1.6937, while 3 passes use the fixed 0.7.
      /// </summary>
      internal static double QuadrantLayoutGasketRibLengthFactor(int tubePasses)
      {
         if (tubePasses == 1)
         {
            return 0;
         }
         if (tubePasses == 2)
         {
            return 1;
         }
         if (tubePasses == 3)
         {
            return 0.7;
         }
         return 0.3561 * tubePasses + 0.2693;
      }

      /// <summary>
      /// Two passes need one piece on the front head and none elsewhere. Five or more need
      /// ceil(passes / 2), so 7 passes give 4.
      /// </summary>
      internal static int PassParitionPieces(double diameter, int tubePasses, bool isFrontHead)
      {
         if (tubePasses == 1)
         {
            return 0;
         }
         if (tubePasses == 2)
         {
            var max = isFrontHead ? 1 : 0;
            return max;
         }
         if (tubePasses == 3)
         {
            return 1;
         }
         if (tubePasses == 4)
         {
            return 2;
         }

         return Convert.ToInt32(Math.Ceiling((tubePasses / 2.0)));
      }
   }
}
