/*
 * Models an impingement plate as either a circular disk or a rectangle, and produces its dimension
 * strings, cut perimeter, weights and a cost from a plate price sheet. Each dimension and the
 * quantity resolve to a user hold value when one is set and otherwise to a calculated one.
 * SetUserDefinedProperties can fill those holds from a longitudinal-baffle customisation.
 * CalcWeight sets the calculated thickness before computing weights, so anything that reads
 * Thickness depends on it having run.
 */
using System;
using System.Linq;
using static ValmeDor.Calc.FormatExtensions;


namespace ValmeDor.Calc.ShellTubeParts
{
    public class ImpingementPlate : Part, IPlateComponent
    {


        public override string Id => "impingement_plate";

        public override string Name => "Impingement plate";

        public override Enums.ProductForm ProductFormCalc => Enums.ProductForm.Plate;

        public override string MetricFinishedDimensions
        {
            get
            {
                // The circular form prints only Width, as the outside diameter; Length appears
                // only for rectangles.
                if (IsCircular == false)
                {
                    return
                    $"{Length.ToMm()} L x {Width.ToMm()} W x {Thickness.ToMm()} THK.";
                }
                else
                {
                    return
                    $"{Width.ToMm()} O.D. x {Thickness.ToMm()} THK.";
                }
            }
        }

        public override string UsFinishedDimensions
        {
            get
            {
                if (IsCircular == false)
                {
                    return
                    $"{Length.ToInch()} L x {Width.ToInch()} W x {Thickness.ToInch()} THK.";
                }
                else
                {
                    return
                    $"{Width.ToInch()} O.D. x {Thickness.ToInch()} THK.";
                }
            }
        }

        ///<summary>Impingement Plate Height from the base to the top.</summary>
        public double? Length
        {
            get
            {
                // A hold value always wins over the calculated one, and if both are null the
                // result is null.
                return LengthHold ?? LengthCalc;
            }


        }
        public double? LengthCalc { get; internal set; }
        public double? LengthHold { get; set; }

        public double? Width
        {
            get
            {
                return WidthHold ?? WidthCalc;
            }

        }
        public double? WidthCalc { get; internal set; }
        public double? WidthHold { get; set; }

        public virtual double? Thickness
        {
            get
            {
                return
                    ThicknessHold ?? ThicknessCalc;
            }
        }

        public virtual double? ThicknessCalc { get; private set; }
        public double? ThicknessHold { get; set; }




        /// <summary>
        /// Perimeter to be cut: a 10 in circle gives π×10 ≈ 31.42, and a 10×6 rectangle gives
        /// 2×(10+6) = 32.
        /// </summary>
        public double? CutLength
        {
            get
            {
                if (IsCircular)
                {
                    return Math.PI * Width;
                }
                else
                {
                    const double numberOfSides = 2;
                    return numberOfSides * (Width + Length);
                }
            }
        }
        public string Pnumber => Material?.Pnumber;


        public override int? PartCountPerExch
        {
            get
            {
                return (QuantityHold) ?? QuantityCalc;
            }

        }

        public int? QuantityHold { get; set; }
        public int? QuantityCalc { get; internal set; }

        public bool IsCircular { get; set; } = true;

        internal override void CalcWeight()
        {
            // The calculated thickness is fixed at 0.25 ahead of the weight formulas below, which
            // read Thickness; a ThicknessHold still overrides it.
            ThicknessCalc = 0.25;
            // Round
            if (IsCircular)
            {
                // Rough weight is the stock blank with the shop's disk diameter adder applied to
                // both sides. Finished weight is the disk area times thickness: Width 10 gives
                // π×100/4 ≈ 78.54 sq in, and at 0.25 thick that is ≈ 19.63 cu in before density.
                WeightRoughSingleCalc = (((Length + ShopConfiguration.PlateDiskDiameterAdder) * (Width + ShopConfiguration.PlateDiskDiameterAdder)) * Thickness) * Material.Density;
                WeightFinishedSingleCalc = (((Math.PI * (Width).Square() / 4) * Thickness) * Material.Density);


            }
            //Rectangular
            else
            {
                WeightRoughSingleCalc = (((Length + ShopConfiguration.PlateLengthAdder) * (Width + ShopConfiguration.PlateLengthAdder)) * Thickness) * Material.Density;
                WeightFinishedSingleCalc = ((Length * Thickness * Width) * Material.Density);

            }
        }

        internal override void CalcCost()
        {
            // A null price from the plate price sheet becomes a cost of 0.
            CostCalcPerExch = Material.PlatePriceSheet.GetPrice(Width, Thickness, WeightRoughPerExch) ?? 0;
        }

        internal override void SetUserDefinedProperties()
        {
            base.SetUserDefinedProperties();
            // Only a user customisation of type LongitudinalBaffles copies inputs, and each null
            // input leaves the existing hold unchanged.
            if (UserCustomizedPart is LongitudinalBaffles baffle)
            {
                LengthHold = baffle.LengthInput ?? LengthHold;
                WidthHold = baffle.WidthInput ?? WidthHold;
                ThicknessHold = baffle.ThicknessInput ?? ThicknessHold;
            }
        }
    }
}
