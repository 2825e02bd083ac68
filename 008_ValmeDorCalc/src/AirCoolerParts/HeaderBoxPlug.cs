/*
 * Models the header box plugs as either shoulder plugs or two-part plugs with an inner compressor,
 * with every dimension derived from the tube outside diameter. CalcWeight applies user-defined
 * properties, then calls CalcDiameter, then weighs the plug. Rough stock is a solid cylinder
 * around the rough hex head, as long as the plug sheet thickness plus the head. The finished part
 * is a hex head plus a threaded shank, less the compressor section for two-part plugs. CalcCost
 * multiplies rough weight per exchanger by a type-dependent forging rate. Tubes, PlugSheet and
 * Material must be set beforehand, and any null input turns a weight or cost into 0.
 */
using ValmeDor.Calc.Enums;
using System.ComponentModel.DataAnnotations.Schema;

namespace ValmeDor.Calc.AirCoolerParts
{
   public class HeaderBoxPlug : CodePart
   {
      private double? _hexHeadThickness;
      private double? _roughHexHeadDiameter;
      private double? _roughHexHeadThickness;
      public override string Name => PlugType == HeaderBoxPlugType.ShoulderPlug ? "Shoulder Plugs" : "Two-Part Plugs";

      public override string MetricFinishedDimensions
      {
         get
         {
            return PlugType == HeaderBoxPlugType.ShoulderPlug
               ? ThreadDiameter.ToMm() + ""
               : ThreadDiameter.ToMm() + " Plug " + InnerCompressorDiameter.ToMm() + " Compressor";
         }
      }

      public override string UsFinishedDimensions
      {
         get
         {
            return PlugType == HeaderBoxPlugType.ShoulderPlug
               ? ThreadDiameter.ToInch() + ""
               : ThreadDiameter.ToInch() + " Plug " + InnerCompressorDiameter.ToInch() + " Compressor";
         }
      }

      public override string Id { get; set; } = "header_box_plugs";

      public override ProductForm ProductForm => ProductForm.Forging;

      public double? ThreadDiameter { get; private set; }
      public double? HexSize { get; private set; }
      public HeaderBoxPlugSheet PlugSheet { get; internal set; }
      public Tubes Tubes { get; internal set; }

      #region NotMapped

      public override ProductForm ProductFormCalc => ProductForm.Forging;
      public HeaderBoxPlugType PlugType { get; internal set; }
      internal double? InnerCompressorDiameter { get; private set; }
      internal double? InnerCompressorThickness { get; private set; }

      #endregion NotMapped

      /// <summary>
      /// For tube OD 1.0, a shoulder plug gets thread 1.125, hex 1.375, head 0.625, rough head
      /// 1.625 x 0.875. A two-part plug gets thread 1.5, hex 1.375, head 1.0, rough head 1.625 x
      /// 1.25, compressor 1.375 x 1.
      /// </summary>
      internal void CalcDiameter()
      {
         if (PlugType == HeaderBoxPlugType.ShoulderPlug)
         {
            ThreadDiameter = Tubes.OutsideDiameter + 1 / 8.0;
            HexSize = ThreadDiameter + 0.25;
            _hexHeadThickness = Tubes.OutsideDiameter * 0.5 + 1 / 8.0;
            _roughHexHeadDiameter = HexSize + 0.25;
            _roughHexHeadThickness = _hexHeadThickness + 0.25;
            // Clears compressor sizes so a plug switched from two-part to shoulder keeps no stale
            // values for the gasket to read.
            InnerCompressorDiameter = null;
            InnerCompressorThickness = null;
         }
         else
         {
            ThreadDiameter = Tubes.OutsideDiameter + 0.5;
            HexSize = ThreadDiameter - 0.125;
            _hexHeadThickness = Tubes.OutsideDiameter * 0.5 + 0.5;
            _roughHexHeadDiameter = HexSize + 0.25;
            _roughHexHeadThickness = _hexHeadThickness + 0.25;
            InnerCompressorDiameter = Tubes.OutsideDiameter + 0.375;
            InnerCompressorThickness = 1;
         }
      }

      internal override void CalcWeight()
      {
         SetUserDefinedProperties();
         // Must run before the formulas below, which read the private head fields it sets.
         CalcDiameter();

         if (PlugType == HeaderBoxPlugType.ShoulderPlug)
         {
            // 0.7853981633974483 is π/4, so π/4·d² is a circle's area, and this is the rough stock
            // cylinder.
            WeightRoughSingleCalc = (
                                       (((0.7853981633974483 * _roughHexHeadDiameter.Square()) *
                                         (PlugSheet.Thickness + _roughHexHeadThickness)
                                       ) * Material.Density)
                                    ) ?? 0;
            // 0.866·s² is the area of a hexagon s across flats; the head prism is added to the
            // threaded shank through the sheet.
            WeightFinishedSingleCalc = (
                                          (0.866 * HexSize.Square()) * _hexHeadThickness +
                                          (0.7853981633974483 * ThreadDiameter.Square()) *
                                          PlugSheet.Thickness
                                       ) * Material.Density ?? 0;
         }
         else
         {
            // Rough stock uses the same formula for both plug types.
            WeightRoughSingleCalc = (
                                       (((0.7853981633974483 * _roughHexHeadDiameter.Square()) *
                                         (PlugSheet.Thickness + _roughHexHeadThickness)
                                       ) * Material.Density)
                                    ) ?? 0;
            // The thread length is shortened by the compressor thickness, and a
            // compressor-diameter cylinder of that thickness is added.
            WeightFinishedSingleCalc = ((0.866 * HexSize.Square()) * _hexHeadThickness +
                                        (0.7853981633974483 * ThreadDiameter.Square()) * (PlugSheet.Thickness -
                                        InnerCompressorThickness) +
                                        (0.7853981633974483 * InnerCompressorDiameter.Square()) *
                                        InnerCompressorThickness) * Material.Density ?? 0;
         }
      }

      internal override void CalcCost()
      {
         if (PlugType == HeaderBoxPlugType.ShoulderPlug)
         {
            // Shoulder plugs add twice the scaled factor to double the forging cost; two-part
            // plugs add four times it.
            CostCalcPerExch =
               (WeightRoughPerExch * (Material.ForgingCost * 2 + 2.0 * Material.ScaledFactor)) ?? 0;
         }
         else
         {
            CostCalcPerExch =
               (WeightRoughPerExch * (Material.ForgingCost * 2 + 4.0 * Material.ScaledFactor)) ?? 0;
         }
      }
   }
}
