using ValmeDor.Calc.Enums;
using System;
using static ValmeDor.Calc.OptimizerMath;

namespace ValmeDor.Calc.ShellTubeParts
{
   /// <summary>
   /// Typically three saddles support the heat exchanger vessel with one slide saddle.
   /// </summary>
   public class Saddle : Part
   {
      #region Properties

      public double VesselOD { get; set; }

      public double BasePlateLength_A { get; set; }

      /// <summary>
      /// An entered projection overrides the estimate.
      /// </summary>
      public double? Projection { get => ProjectionInput ?? ProjectionCalc; }
      public double? ProjectionInput { get; set; }
      public double? ProjectionCalc { get; private set; }

      public double? MaxNozzleHeight { get; internal set; }

      public double? InsulationThickness { get; internal set; }

      internal double D { get; private set; }
      public double? AnchorBoltDistanceFromOutsideEdge { get; private set; }
      public double? DistanceBetweenAnchorBolts { get; set; }
      public double BasePlateThickness_J { get; private set; }
      public double BasePlateWidth_F { get; set; }
      /// <summary>
      /// The wear plate is kept 1 in. wider than the base plate.
      /// </summary>
      public double WearPlateWidth_H { get => BasePlateWidth_F + 1; }
      public double? RefDistance { get => RefDistanceInput ?? RefDistanceCalc; }

      public double? RefDistanceCalc { get; set; }
      public double? RefDistanceInput { get; set; }
      /// <summary>
      /// The rib is 1 in. narrower than the base plate.
      /// </summary>
      public double? RibWidth_G { get => BasePlateWidth_F - 1; }
      public double RibThickness_J { get; private set; }
      public double WearPlateThickness_C { get; set; } = 0.25;
      internal Material WearPlateMaterial { get; set; }
      internal double WearPlateWeight { get; set; }
      internal double SaddleWeight { get; set; }
      public bool IsSliding { get; set; }
      public bool IsFrontSaddle { get; internal set; }
      public bool ExtendSaddleBeyondNozzles { get; set; } = true;
      public Cylinder ParentCylinder { get; internal set; }

      public override string Name
      {
         get { return "Support"; }
      }

      public override ProductForm ProductFormCalc
      {
         get
         {
            return ProductForm.Plate;
         }
      }
      public override string UsFinishedDimensions
      {
         get { return BasePlateLength_A.ToInch() + " x " + BasePlateWidth_F.ToInch(); }
      }
      public override string MetricFinishedDimensions
      {
         get { return BasePlateLength_A.ToMm() + " x " + BasePlateWidth_F.ToMm(); }
      }

      public override string MaterialSpec
      {
         get { return "Carbon Steel"; }
      }

      public override double? WeightRoughTotal { get => WeightFinishedTotal; }

      /// <summary>
      /// Wear plate radius of outer circle (C05).
      /// </summary>
      public double? WearPlateOutsideRadius { get => VesselOD / 2.0 + WearPlateThickness_C; }

      /// <summary>
      /// I(I)
      /// </summary>
      public double? WearPlateAdditonalArcLength
      {
         get
         {
            // Extra arc is at least the smaller of 2 in. and 20% of the vessel OD, but not less
            // than one eighth of the wear plate outside radius.
            var additionalArcLength01 = Min(2, VesselOD * 0.20);
            var additionalArcLength02 = WearPlateOutsideRadius / 8;
            return Max(additionalArcLength01, additionalArcLength02);
         }
      }

      /// <summary>
      /// J(I) in radians. / OVERALL ARC HALF ANGLE ASSUMING EQUALITY.
      /// </summary>
      public double? WearPlateHalfAngle
      {
         get
         {
            // Half angle subtended by the base plate length less 1 in. as a chord of the wear
            // plate outside radius; the extra arc is then added as arc length over radius, in
            // radians.
            var E07 = Math.Asin(0.5 * (BasePlateLength_A - 1) / (VesselOD / 2 + WearPlateThickness_C));
            return E07 + (WearPlateAdditonalArcLength / WearPlateOutsideRadius);
         }
      }

      /// <summary>
      /// Optimum positioning of ribs usually involves maintaining a 18 to 27 in. center to center dimension between them tangential to the vessel I.D. When space limitations 
      /// prevent this and space is available between the end of the vessel and the wear plate, the ribs can be positioned such that the distance between the end of the vessel and the 
      /// first rib is 18 to 27 in.Always maintain 2 in. minimum between the end of the vessel and the end of the base plate.
      /// </summary>
      public int InsideRibCount { get; private set; }

      /// <summary>
      /// Length of element based on vessel outside diameter.
      /// 
      /// 
      /// A = Total length of saddle element from outside to outside measured longitudinally.
      ///  The usual minimum requirement for A is: A >= 0.75 * Dv
      ///   Or depending of magnitude of overhand design load W: A >= 0.83 * Dv
      ///  
      /// Lb = 0.87 Dv + 1 for saddle length
      /// Lb/a = 0.87 * Dv for anchor bolt distance
      /// </summary>
      private void EstimateA()
      {
         // Rounded to whole units: a 24 in. vessel gives 24 * 0.87 + 1 = 21.88, so 22.
         BasePlateLength_A = Math.Round(VesselOD * .87 + 1);
         // Depends on BasePlateLength_A, so it must follow the line above.
         DistanceBetweenAnchorBolts = EstimateAnchorBoltSpacing();
      }

      /// <summary>
      /// Estimates diameter of the circle containing the anchor boldt hole centers.
      /// </summary>
      private double? EstimateAnchorBoltSpacing()
      {
         // Small plates space bolts at 60% of length rounded up to 1/8; up to 16 in. the bolts sit
         // 2 in. in from each end, beyond that 2.5 in.
         if (BasePlateLength_A <= 6) return OptimizerMath.RoundEighthUp(BasePlateLength_A * 0.6);
         else if (BasePlateLength_A <= 16) return BasePlateLength_A - 4;
         return BasePlateLength_A - 5;
      }

      /// <summary>
      /// Supporting plate width F, width of rise G and the wear plate width H.
      /// </summary>
      private void EstimateF()
      {
         if (VesselOD <= 30) BasePlateWidth_F = 4;
         else if (VesselOD <= 72) BasePlateWidth_F = 6;
         else if (VesselOD <= 102) BasePlateWidth_F = 8;
         else BasePlateWidth_F = 10;
         // Bolts sit on the base plate centerline.
         AnchorBoltDistanceFromOutsideEdge = BasePlateWidth_F / 2;
      }

      private double CalcJ()
      {
         if (VesselOD <= 48) return 0.25;
         if (VesselOD <= 72) return 0.375;
         if (VesselOD <= 114) return 0.5;
         return 0.625;
      }

      private double CalcD()
      {
         if (VesselOD <= 72) return 0.375;
         if (VesselOD <= 114) return 0.5;
         return 0.625;
      }


      private void EstimateJ()
      {
         if (VesselOD <= 30)
            RibThickness_J = 0.25;
         if (VesselOD <= 48) RibThickness_J = 0.25;
         else if (VesselOD <= 72) RibThickness_J = 0.375;
         else if (VesselOD <= 114) RibThickness_J = 0.5;
         else RibThickness_J = 0.625;
      }

      private void EstimateRibCount()
      {
         if (VesselOD <= 30)
            InsideRibCount = 0;
         else if (VesselOD <= 48) InsideRibCount = 1;
         else if (VesselOD <= 72) InsideRibCount = 2;
         else if (VesselOD <= 96) InsideRibCount = 3;
         else if (VesselOD <= 120) InsideRibCount = 4;
         else InsideRibCount = 5;
      }

      /// <summary>
      /// Projection or overhang B = (InsulationThickness + 3) + (VesselOD / 2)
      ///     or B = 0.57 * Dv + 2.75 [I don't think we do] (X-rayed vessels)
      /// </summary>
      private void EstimateB()
      {
         // Without a nozzle height the projection ignores nozzles even when extension is
         // requested.
         if (ExtendSaddleBeyondNozzles && MaxNozzleHeight != null)
         {
            var projection = Max((InsulationThickness + 3 + VesselOD / 2.0),
               Math.Round(0.57 * VesselOD + 2.75));
            // The saddle reaches 1 in. past the highest nozzle measured from the vessel
            // centerline.
            ProjectionCalc = Max(projection, MaxNozzleHeight + VesselOD / 2 + 1);
            return;
         }
         // A null insulation thickness makes the first term null; the result then depends on how
         // Max treats null.
         ProjectionCalc = Max(InsulationThickness + 3 + VesselOD / 2.0,
            Math.Round(0.57 * VesselOD + 2.75));
      }

      #endregion


      #region Methods
      internal override void CalcWeight()
      {
         // EstimateA must run before the weight lines, which use BasePlateLength_A.
         EstimateA();
         EstimateB();
         EstimateF();
         EstimateJ();
         EstimateRibCount();

         BasePlateThickness_J = CalcJ();
         D = CalcD();

         //#3 wear plate
         WearPlateWeight = (Math.PI * VesselOD * (120.0 / 360.0) + (VesselOD / 10.0)) * WearPlateWidth_H * WearPlateThickness_C * 0.284;

         //#1 Saddle weight
         SaddleWeight = 0.01945 * Math.Pow(BasePlateLength_A, 2.5204);

         WeightFinishedSingleCalc = WearPlateWeight + SaddleWeight;

      }
      internal override void CalcCost()
      {
         var saddleStructureCost = SaddleWeight * 1.42 * HeatExch.ShopSite.CarbonSteelMaterialFactor;
         // CalcWeight must run first, as the wear plate price and the structure cost use the
         // weights it sets.
         var wearPlateCost = WearPlateMaterial.PlatePriceSheet.GetPrice(WearPlateWidth_H, WearPlateThickness_C, WearPlateWeight);
         // Null wear plate price makes the sum null and the cost zero.
         CostCalcPerExch = saddleStructureCost + wearPlateCost ?? 0;
      }

      #endregion
   }
}
