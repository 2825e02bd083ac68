/*
 * Checks a header box by its stresses: it derives corroded thicknesses and spans from HeaderBox,
 * computes membrane, bending and total stresses for the plates, and compares them with limits
 * built from S. CalcStresses does all the arithmetic and sets the pass/fail flags.
 * PerformDeficiencyCheck only reads those flags, so it must run after CalcStresses. The chosen
 * formulas depend on HeaderBox.VerticalSpanCount. All inputs are nullable, so one null input makes
 * the lifted results null.
 */
namespace ValmeDor.Calc
{
    public class App13HeaderCodeCalc
    {
        public AirCoolerParts.HeaderBox HeaderBox { get; set; }

        public double? d { get; set; }
        public double? p { get; set; }
        public double? P { get; set; }
        public double? CorrosionAllowance { get; set; }
        public double E { get; private set; } = 1.0;
        public double? S { get; set; }
        public double E_stiff { get; private set; } = 0.6;

        public double? h { get; private set; }
        public double? H { get; private set; }
        public double? t1 { get; private set; }
        public double? t2 { get; private set; }
        public double? t3 { get; private set; }
        public double? t_end { get; private set; }
        public double? e { get; private set; }

        // Normal Stress
        public double? Sm_short_plate { get; private set; }
        public double? Sm_long_plate { get; private set; }
        public double? Sm_stay_plate { get; private set; }
        public double? S_end_plate { get; private set; }

        // Bending Stress
        public double? Sb_N_short { get; private set; }
        public double? Sb_Q_short { get; private set; }
        public double? Sb_M_long { get; private set; }
        public double? Sb_Q_long { get; private set; }


        // Total Stress
        public double? ST_N_short { get; private set; }
        public double? ST_Q_short { get; private set; }
        public double? ST_M_long { get; private set; }
        public double? ST_Q_long { get; private set; }


        public double? co { get; private set; }
        public double? ci { get; private set; }

        public double? I1 { get; private set; }
        public double? I2 { get; private set; }

        public double? alpha { get; private set; }

        public double? K { get; private set; }

        public double? St { get; private set; }
        public double? SE { get; private set; }

        public double? Z { get; private set; }

        public bool? IsStressOK { get; private set; }
        public bool? IsStressLongPlateOK { get; private set; }
        public bool? IsStressShortPlateOK { get; private set; }
        public bool? IsStressStayPlateOK { get; private set; }
        public bool? IsStressEndPlateOK { get; private set; }

        public void CalcStresses()
        {
            // Thicknesses lose CorrosionAllowance and are floored at zero. The partition/stay
            // thickness loses it twice, once per face. The spans below instead grow by twice the
            // allowance, because corrosion widens the opening.
            t1 = OptimizerMath.Max(HeaderBox.TopBottomPlate.Thickness - CorrosionAllowance, 0);
            t2 = OptimizerMath.Max(HeaderBox.Tubesheet.Thickness - CorrosionAllowance, 0);
            t3 = OptimizerMath.Max(HeaderBox.PartitionAndStayThickness - (2 * CorrosionAllowance), 0);
            h = OptimizerMath.Max(HeaderBox.LargestVerticalSpan + (2 * CorrosionAllowance), 0);  // The "short" span
            H = OptimizerMath.Max(HeaderBox.TopBottomPlateShortSpan + (2 * CorrosionAllowance), 0); // The "Long" Span
            t_end = OptimizerMath.Max(HeaderBox.EndPlate.Thickness - CorrosionAllowance, 0);

            // Z depends on the span ratio, taking the smaller of h/H and H/h, and is capped at
            // 2.5. For h=100 and H=200 the ratio is 0.5, so Z = 3.4 - 1.2 = 2.2. Square spans give
            // 1.0, and any ratio at or below 0.375 hits the 2.5 cap.
            Z = OptimizerMath.Min(3.4 - 2.4 * OptimizerMath.Min(h / H, H / h), 2.5);


            // Calculate stresses - Sm is normal, Sb is bending, ST is total
            E = 1;
            // E is reset to 1 just above, so SE equals S and St is 1.5·S. Membrane stresses are
            // checked against SE, and membrane-plus-bending totals against St.
            SE = S * E;
            St = S * E * 1.5;

            S_end_plate = (Z * 0.2 * P * FormatExtensions.Square(OptimizerMath.Min(h, H))) / (t_end * t_end);

            // co and ci are half the corroded thicknesses. They are the fiber distances used with
            // I1 and I2 to turn bending into stress.
            co = t1 / 2.0;
            ci = t2 / 2.0;

            // e is the fraction of p left after removing d. For example, p=50 and d=25 give e=0.5.
            // The long-plate stresses divide by e, so e = 0 or p = 0 yields infinity or NaN.
            e = (p - d) / p;

            alpha = H / h;
            // These are t³/12 section moduli per unit width. K combines their ratio with alpha =
            // H/h and appears in every span-count formula set.
            I1 = t1 * t1 * t1 / 12.0;
            I2 = t2 * t2 * t2 / 12.0;
            K = I2 / I1 * alpha;

            // Only counts 1, 2 and 3 or more assign stresses. With a count of zero or less, none
            // of these branches runs. Sm_stay_plate is set only when the count is 2 or more.
            if (HeaderBox.VerticalSpanCount == 1)
            {
                Sm_short_plate = P * h / (2 * t1);
                Sm_long_plate = P * H / (2 * t2 * e);

                Sb_N_short = P * co / (12 * I1) * (-1.5 * H * H + h * h * (1 + alpha * alpha * K) / (1 + K));
                Sb_Q_short = P * h * h * co / (12 * I1) * (1 + alpha * alpha * K) / (1 + K);
                Sb_M_long = P * h * h * ci / (12 * I2 * e) * (-1.5 + (1 + alpha * alpha * K) / (1 + K));
                Sb_Q_long = P * h * h * ci / (12 * I2) * ((1 + alpha * alpha * K) / (1 + K));

            }

            else if (HeaderBox.VerticalSpanCount == 2)
            {
                Sm_short_plate = P * h / (4 * t1) * (4 - (2 + K * (5 - alpha * alpha)) / (1 + 2 * K));
                Sm_long_plate = P * H / (2 * t2 * e);
                // Dividing by E_stiff (0.6) raises the stay plate stress by a factor of about 1.67
                // before it is checked.
                Sm_stay_plate = P * h / (2 * t3 * E_stiff) * (2 + K * (5 - alpha * alpha)) / (1 + 2 * K);

                Sb_N_short = P * co / (24 * I1) * (-3 * H * H + 2 * h * h * (1 + 2 * alpha * alpha * K) / (1 + 2 * K));
                Sb_Q_short = P * h * h * co / (12 * I1) * (1 + 2 * alpha * alpha * K) / (1 + 2 * K);
                Sb_M_long = P * h * h * ci / (12 * I2 * e) * (1 + K * (3 - alpha * alpha)) / (1 + 2 * K);
                Sb_Q_long = P * h * h * ci / (12 * I2) * (1 + 2 * alpha * alpha * K) / (1 + 2 * K);

            }
            else if (HeaderBox.VerticalSpanCount >= 3)
            {
                Sm_short_plate = P * h / (2 * t1) * (3 - (6 + K * (11 - alpha * alpha)) / (3 + 5 * K));
                Sm_long_plate = P * H / (2 * t2 * e);
                Sm_stay_plate = P * h / (2 * t3 * E_stiff) * (6 + K * (11 - alpha * alpha)) / (3 + 5 * K);

                Sb_N_short = P * co / (24 * I1) * (-3 * H * H + 2 * h * h * (3 + 5 * alpha * alpha * K) / (3 + 5 * K));
                Sb_Q_short = P * h * h * co / (12 * I1) * (3 + 5 * alpha * alpha * K) / (3 + 5 * K);
                Sb_M_long = P * h * h * ci / (12 * I2 * e) * (3 + K * (6 - alpha * alpha)) / (3 + 5 * K);
                Sb_Q_long = P * h * h * ci / (12 * I2) * (3 + 5 * alpha * alpha * K) / (3 + 5 * K);
            }

            // Taking the larger of |Sm+Sb| and |Sm−Sb| gives the worst face whatever the sign of
            // the bending term. For Sm=10 and Sb=−30 the result is max(20, 40) = 40.
            ST_N_short = OptimizerMath.Max(OptimizerMath.Abs(Sm_short_plate + Sb_N_short), OptimizerMath.Abs(Sm_short_plate - Sb_N_short)); // Total Stress
            ST_Q_short = OptimizerMath.Max(OptimizerMath.Abs(Sm_short_plate + Sb_Q_short), OptimizerMath.Abs(Sm_short_plate - Sb_Q_short)); // Total Stress
            ST_M_long = OptimizerMath.Max(OptimizerMath.Abs(Sm_long_plate + Sb_M_long), OptimizerMath.Abs(Sm_long_plate - Sb_M_long)); // Total Stress
            ST_Q_long = OptimizerMath.Max(OptimizerMath.Abs(Sm_long_plate + Sb_Q_long), OptimizerMath.Abs(Sm_long_plate - Sb_Q_long)); // Total Stress

            // Comparisons with a null operand are false, so a missing input marks the plate as
            // failing rather than leaving the flag null.
            IsStressLongPlateOK = ST_M_long <= St && ST_Q_long <= St && Sm_long_plate <= SE;
            IsStressShortPlateOK = ST_N_short <= St && ST_Q_short <= St && Sm_short_plate <= SE;
            // The stay check uses the absolute value, unlike the signed membrane checks above.
            // With one span or fewer it passes without looking at Sm_stay_plate.
            IsStressStayPlateOK = HeaderBox.VerticalSpanCount > 1 ? OptimizerMath.Abs(Sm_stay_plate) <= SE : true;
            IsStressEndPlateOK = S_end_plate <= SE;

            IsStressOK = IsStressLongPlateOK == true && IsStressShortPlateOK == true && IsStressStayPlateOK == true && IsStressEndPlateOK == true;
        }

        /// <summary>
        /// Each false flag adds an overstress message to the matching part's Messages.Code. A flag
        /// that is still null, because CalcStresses has not run, adds nothing, since null == false
        /// is false.
        /// </summary>
        public void PerformDeficiencyCheck()
        {
            if (IsStressEndPlateOK == false)
                HeaderBox.EndPlate.Messages.Code.Add("The " + HeaderBox.Name.ToLower() + " end plates are overstressed");
            if (IsStressLongPlateOK == false)
                HeaderBox.Tubesheet.Messages.Code.Add("The " + HeaderBox.Name.ToLower() + " tubesheet/plugsheets are overstressed");
            if (IsStressShortPlateOK == false)
                HeaderBox.TopBottomPlate.Messages.Code.Add("The " + HeaderBox.Name.ToLower() + " top and bottom plates are overstressed");
            // The single t3 thickness covers both stay plates and pass partition plates, so one
            // failure flags both.
            if (IsStressStayPlateOK == false)
            {
                HeaderBox.PerforatedStayPlates.Messages.Code.Add("The " + HeaderBox.Name.ToLower() + " stay plates are overstressed");
                HeaderBox.PassPartitionPlates.Messages.Code.Add("The " + HeaderBox.Name.ToLower() + " pass partition plates are overstressed");
            }
        }
    }
}
