/*
 * Sizes and prices the gaskets under the header box plugs. Material and diameter come from the
 * linked plug: the thread diameter for shoulder plugs and the inner compressor diameter for
 * two-part plugs. The plug's CalcWeight must therefore run first, or the diameter stays null and
 * the cost falls to 0. Weight is a fixed value, and cost scales a circumference by part count,
 * forging cost and density.
 */
using System;
using ValmeDor.Calc.Enums;
using System.ComponentModel.DataAnnotations.Schema;

namespace ValmeDor.Calc.AirCoolerParts
{
   public class HeaderBoxPlugGasket : Part
   {
      public override string Name
      {
         get { return "Plug Gaskets"; }
      }

      public override string MetricFinishedDimensions => Diameter.ToMm() + "";

      public override string UsFinishedDimensions => Diameter.ToInch() + "";

      public override string Id { get; set; } = "header_box_plug_gaskets";
      public HeaderBoxPlug HeaderBoxPlug { get; internal set; }

      public double? Diameter { get; private set; }
      internal override void CalcWeight()
      {
         SetUserDefinedProperties();
         // Assigned after SetUserDefinedProperties, so the plug's material is what CalcCost uses.
         Material = HeaderBoxPlug.Material;
         if (HeaderBoxPlug.PlugType == HeaderBoxPlugType.ShoulderPlug)
         {
            Diameter = HeaderBoxPlug.ThreadDiameter;
         }
         else
         {
            Diameter = HeaderBoxPlug.InnerCompressorDiameter;
         }

         // The weight is constant and does not depend on diameter.
         WeightRoughSingleCalc =  0.07;
            WeightFinishedSingleCalc = 0.07;
      }
      internal override void CalcCost()
      {
            if (HeaderBoxPlug.PlugType == HeaderBoxPlugType.ShoulderPlug)
            {
               // For 10 gaskets with D 1.125: 10·0.1·π ≈ 3.142, times 1.375 ≈ 4.320, times 1.2 ≈
               // 5.184, then times forging cost and density.
               double? test = (PartCountPerExch*0.1* Math.PI);
               double? test2= (test * (Diameter + 0.25)) * 1.2d;

               this.CostCalcPerExch=   (((test2 )* Material.ForgingCost
                                        ) *Material.Density) ?? 0;
            }
            else
            {
               // Two-part gaskets use 0.2 instead of 0.1 and no 0.25 diameter allowance.
               double? test = (PartCountPerExch*0.2* Math.PI);
               double? test2= (test * Diameter) * 1.2d;

               this.CostCalcPerExch=   (((test2 )* Material.ForgingCost
                                        ) *Material.Density) ?? 0;
            }
      }
   }
}
