/*
 * Models a rectangular header box plate. CalcWeight first sets rough length and width by adding
 * the shop plate allowance to each finished dimension, then weighs the plate as thickness times
 * area times material density, both rough and finished. CalcCost looks up a per-exchanger price
 * from the material's plate price sheet and divides it across the part count.
 */
using ValmeDor.Calc.Enums;
using System.ComponentModel.DataAnnotations.Schema;

namespace ValmeDor.Calc.AirCoolerParts
{
   public class HeaderBoxPlate : CodePartWithThickness, IPlateComponent
   {
      public override string Name { get; set; } = "Header Plate";
      public override PartProcurementForm ProcurementForm => PartProcurementForm.RectangularPlate;
      public double? Length { get; set; }
      public double? RoughLength { get; private set; }
      public double? Width { get; set; }
      public double? RoughWidth { get; private set; }

      public override ProductForm ProductFormCalc => ProductForm.Plate;

      public override string UsFinishedDimensions => Length.ToInch() + " x " + Width.ToInch() + " x " + Thickness.ToInch();

      public override string MetricFinishedDimensions => Length.ToMm() + " x " + Width.ToMm() + " x " + Thickness.ToMm();

      public int? QuantityPerHeaderBox { get; set; }

      /// <summary>
      /// Perimeter of the finished plate: a 20 x 10 plate gives 40 + 20 = 60. It is null if either
      /// dimension is null.
      /// </summary>
      public double? CutLength => Length * 2 + Width * 2;
      /// <summary>
      /// Uses 144 square inches per square foot, so a 24 x 12 rough plate gives 288 / 144 = 2.0.
      /// </summary>
      public double? RoughSquareFeet => RoughLength * RoughWidth / 144.0;

      internal override void CalcWeight()
      {
         // Width also uses the length adder. Rough sizes are set before the weights below and
         // before CostCalcPerExch is looked up.
         RoughLength = Length + ShopConfiguration.PlateLengthAdder;
         RoughWidth = Width + ShopConfiguration.PlateLengthAdder;
         SetUserDefinedProperties();

         WeightRoughSingleCalc = Thickness * RoughWidth * RoughLength * Material.Density;
         WeightFinishedSingleCalc = Thickness * Length * Width * Material.Density;
      }

      internal override void CalcCost()
      {
          // The price is keyed by finished length, thickness and rough weight per exchanger. A
          // null price becomes 0 on the next line.
          var selectedPlateCosts = Material.PlatePriceSheet.GetPrice(Length, Thickness, this.WeightRoughPerExch);
          this.CostCalcPerExch = selectedPlateCosts.GetValueOrDefault();

         CostCalcSingle = (CostCalcPerExch) / (PartCountPerExch);
      }
   }
}
