/*
 * Computes the allowable external pressure Pa of tubes, cylinders and heads, axial-compression B
 * values for cylinders, cones and heads, and the chart factors A, B and E behind them, by log-log
 * interpolation in a geometric table and in material charts from RefData. A setup overload or a
 * Run_*_Required_Calcs method copies diameter, thickness, temperature, stress, material and
 * pressure from a part into properties. SetupExternalPressureCalcs then loads the chart and E, and
 * the head or cylinder routine chains LookupA, LookupB and the deficiency message. Required t, L
 * or A come from bisection or inverse lookup. Every result is a mutable property, so values carry
 * over between calls on one instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ValmeDor.Calc.ShellTubeParts;
using ValmeDor.Data;

namespace ValmeDor.Calc
{
    public class ExternalPressureCodeCalc
    {
        #region Code symbols

        /// <summary>
        /// Chart factor A is computed from geometry (LookupA, or 0.125 over a radius-to-thickness
        /// ratio) and used to read B; Run_A_Required_Calcs instead derives it from B.
        /// </summary>
        public double? A { get; private set; }
        /// <summary>
        /// Smallest A on the bracketing temperature curve or curves, set by LookupB; an A below it
        /// selects the E-based branch instead of the chart B.
        /// </summary>
        public double? ExternalPressureChartAMin { get; private set; }
        /// <summary>
        /// Read from the material chart at A, or A*E/2 when A is below the chart's smallest A;
        /// Run_A_Required_Calcs reads it as input, so it must be set first.
        /// </summary>
        public double? B { get; internal set; }
        public double? Do { get; set; }
        /// <summary>
        /// Interpolated in temperature by LookupE; null when temperature or chart is missing.
        /// </summary>
        public double? E { get; private set; }
        /// <summary>
        /// Used only through L/Do in RunCylinderCalcs, and it is the value bisected by
        /// Run_L_Required_Calcs.
        /// </summary>
        public double? L { get; set; }
        public double? RingInertiaRequired { get; set; }
        public double? RingInertiaCalc { get; set; }

        /// <summary>
        /// Compared with P by IsThicknessOK and DeficiciencyCheck.
        /// </summary>
        public double? Pa { get; private set; }
        public double? Ko { get; private set; }
        public double? P { get; private set; }
        /// <summary>
        /// Ro_Input, when set, wins over Ri + t; nothing here clears it, so a value set by
        /// RunHeadAxialCompressionCalcs also overrides later Ri-based radii on the same instance.
        /// </summary>
        public double? Ro => Ro_Input ?? Ro_Calc;
        public double? Ro_Input { get; set; }
        /// <summary>
        /// Null if Ri or t is null, as after the cylinder, tube and elliptical-head setups, which
        /// do not assign Ri.
        /// </summary>
        public double? Ro_Calc => Ri + t;
        public double? Ri { get; set; }
        public double? t { get; set; }
        public double? ts { get; set; }
        public double? Temperature { get; set; }

        #endregion Code symbols

        /// <summary>
        /// Largest B on the temperature curve, interpolated in log between two bracketing
        /// temperatures; feeds Y and so S.
        /// </summary>
        public double? B_ChartRight { get; private set; }
        /// <summary>
        /// Smallest B on the curve at the current temperature, set only by Run_A_Required_Calcs; a
        /// B at or below it switches A to 2B/E.
        /// </summary>
        public double? B_Chart_Min_B_Value { get; private set; }

        /// <summary>
        /// The two candidate pressures of the thick-wall branch (Do/t below 10); Pa is their
        /// minimum.
        /// </summary>
        public double? Pa1 { get; private set; }
        public double? Pa2 { get; private set; }

        public double? AllowableStressInTension { get; set; }
        public double? MaterialYieldStress { get; set; }
        /// <summary>
        /// Combines Y with twice the allowable tensile stress through the Min extension and is used
        /// only in Pa2. Example: B_ChartRight 20000 gives Y 36000; with stress 15000 the other
        /// operand is 30000.
        /// </summary>
        public double? S => (Y).Min(2 * AllowableStressInTension);
        public double? Y => 2 * 0.9 * B_ChartRight;
        /// <summary>
        /// Do/t and L/Do of the last RunCylinderCalcs; LDo is stored after bounding by 0.05 and 50.
        /// </summary>
        public double? Dot { get; private set; }
        public double? LDo { get; private set; }
        public List<ExternalPressureChartRow> ExternalPressureChart { get; set; }
        public CodeMaterial CodeMaterial { get; set; }
        /// <summary>
        /// Taken from the first chart row; null when no chart is loaded.
        /// </summary>
        public string ExternalPressureChartName => ExternalPressureChart?.FirstOrDefault()?.Chart;
        public CodePart Part { get; set; }
        /// <summary>
        /// When set, RunHeadCalcs evaluates the head at this thickness only instead of searching
        /// for one.
        /// </summary>
        public double? HeadThicknessHold { get; set; }
        /// <summary>
        /// True only for DishedOnlyHead; CalcHeadPa picks Ko from the part type directly.
        /// </summary>
        public bool IsSphericalAnalysis => this.Part is DishedOnlyHead;
        /// <summary>
        /// Axial positions bounding the span measured by GetExternalPressureLength.
        /// </summary>
        public double? DatumStartForL { get; set; }
        public double? DatumEndForL { get; set; }
        /// <summary>
        /// Gates DeficiciencyCheck; Run_L_Required_Calcs turns it off and nothing here turns it
        /// back on.
        /// </summary>
        public bool PerformDeficiencyCheck { get; set; } = true;

        public ExternalPressureCodeCalc()
        {
        }

        /// <summary>
        /// Dimensions are computed first so the corroded diameter and thickness read below are
        /// current; allowable stress is computed only when no material is attached yet.
        /// </summary>
        public void SetupCorrodedHotMAWP(Tubes tubes)
        {
            tubes.CalcDimensions();
            if (tubes.CodeMaterial == null)
            {
                tubes.CalcAllowableStress();
            }
            this.Part = tubes;
            this.Do = tubes.CodeCalcCorrodedOutsideDiameter;
            this.t = tubes.CodeCalcCorrodedMinimumThickness;
            this.AllowableStressInTension = tubes.AllowableStressDesign;
            this.Temperature = tubes.DesignTemp;
            this.CodeMaterial = tubes.CodeMaterial;
            this.P = tubes.ExternalDesignPressure;
        }

        /// <summary>
        /// t is the nominal thickness less the code corrosion allowance while Do stays the base
        /// outside diameter; vacuum temperature falls back to design temperature, and P is the
        /// vacuum pressure.
        /// </summary>
        public void SetupCorrodedHotMAWP(Cylinder cylinder, double? l)
        {
            if (cylinder.CodeMaterial == null)
            {
                cylinder.CalcAllowableStress();
            }
            this.L = l;
            this.Part = cylinder;
            this.Do = cylinder.BaseOutsideDiameter;
            this.t = cylinder.Thickness - cylinder.CorrosionAllowanceForCodeCalcs;
            this.AllowableStressInTension = cylinder.AllowableStressDesign;
            this.Temperature = cylinder.VacuumTemp ?? cylinder.DesignTemp;
            this.CodeMaterial = cylinder.CodeMaterial;
            this.P = cylinder.VacuumPress;
        }

        /// <summary>
        /// Do is the inside diameter plus twice the corroded thickness and twice the allowance.
        /// Example: inside 60, minimum thickness 0.5, allowance 0.125 give t 0.375 and Do 61.
        /// Unlike the other setups, no allowable stress is computed when the material is missing.
        /// </summary>
        public void SetupCorrodedHotMAWP(EllipticalHead head)
        {
            this.Part = head;
            this.t = head.MinThickness - head.InsideCorrosionAllowanceForCodeCalcs;
            this.Do = head.InsideDiameter + (2 * t) + (2 * head.InsideCorrosionAllowanceForCodeCalcs);
            this.AllowableStressInTension = head.AllowableStressDesign;
            this.Temperature = head.VacuumTemp ?? head.DesignTemp ?? 0;
            this.CodeMaterial = head.CodeMaterial;
            this.P = head.VacuumPress;
        }

        /// <summary>
        /// Sets Ri (inside radius grown by the tubeside allowance) but not t, so RunHeadCalcs must
        /// find t and CalcHeadPa derives Do from Ri + t.
        /// </summary>
        public void SetupCorrodedHotMAWP(DishedOnlyHead dish)
        {
            if (dish.CodeMaterial == null)
            {
                dish.CalcAllowableStress();
            }
            this.Part = dish;
            double corrosionAllowance = dish.TubesideCorrosionAllowance ?? 0;
            this.Ri = dish.SphereInsideRadius + corrosionAllowance;
            this.AllowableStressInTension = dish.AllowableStressDesign;
            this.Temperature = dish.DesignTemp ?? 0;
            this.CodeMaterial = dish.CodeMaterial;
            this.P = dish.ShellsidePressure ?? 0;
        }

        /// <summary>
        /// Reads t as already set on the instance; Ro_Input fixes the radius at half the outside
        /// diameter. Example: outside diameter 48 and t 0.5 give Ro 24 and A = 0.125/48 ≈ 0.0026.
        /// Below the chart's smallest A, B is replaced by the elastic value A*E/2.
        /// </summary>
        public void RunHeadAxialCompressionCalcs(EllipticalHead head)
        {
            this.Part = head;
            this.CodeMaterial = head.CodeMaterial;
            this.Ro_Input = head.OutsideDiameter / 2;
            this.SetupExternalPressureCalcs();
            this.A = (0.125 / (this.Ro / this.t));

            LookupB();
            if (A < ExternalPressureChartAMin)
            {
                B = (A * E / 2.0);
            }
        }

        /// <summary>
        /// Both datums start at the cylinder's start; the end is pushed forward by parts starting
        /// at or after it (the cylinder itself included) in list order, and the start is pulled
        /// back by earlier parts taken nearest first. The forward walk is not sorted, so the order
        /// of the parts list matters.
        /// </summary>
        public double? GetExternalPressureLength(Cylinder cylinder, List<CodePart> parts, bool areConesLineOfReinforcment)
        {
            DatumStartForL = cylinder.DatumStart;
            DatumEndForL = cylinder.DatumStart;

            this.DatumEndForL = this.DatumEndForL + Get_L(parts
                .Where(x => x.DatumStart >= cylinder.DatumStart)
                .ToList(), areConesLineOfReinforcment);

            this.DatumStartForL = this.DatumStartForL - Get_L(parts
              .Where(x => x.DatumStart < cylinder.DatumStart)
              .OrderByDescending(x => x.DatumStart)
              .ToList(), areConesLineOfReinforcment);

            return DatumEndForL - DatumStartForL;
        }

        /// <summary>
        /// Walks parts outward, summing lengths until a part that bounds the span: a cone when
        /// cones are lines of reinforcement (adds nothing), a flange (ring type adds nothing,
        /// otherwise thickness plus hub length) or an elliptical head. Cylinders other than skirts
        /// and flexible elements add their length and the walk continues; other types are skipped.
        /// Example: cylinders 120 and 60, then a head with straight flange 2 and h_cor 15, give
        /// 187.
        /// </summary>
        private static double Get_L(List<CodePart> parts, bool areConesLineOfReinforcment)
        {
            var length = 0.0;
            foreach (var part in parts)
            {
                if (part is Cylinder && !(part is Skirt))
                {
                    length += ((Cylinder)part).Length ?? 0;
                }
                if (part is Cone)
                {
                    if (areConesLineOfReinforcment)
                    {
                        length += 0;
                        break;
                    }
                    else
                    {
                        length += ((Cone)part).AxialLength ?? 0;
                    }
                }
                if (part is Flange)
                {
                    var flange = (Flange)part;
                    if (flange.IsRingTypeFlange)
                        break;
                    // A null thickness or hub length makes the whole sum 0.
                    length += ((flange.Thickness) + (flange.HubLength)) ?? 0;
                    break;
                }
                if (part is FlexibleShellElements)
                {
                    length += ((FlexibleShellElements)part).AxialLength ?? 0;
                }
                if (part is EllipticalHead)
                {
                    // The ?? applies to the whole sum, so a null straight flange or h_cor
                    // contributes 0.
                    length += ((EllipticalHead)part).StraightFlange + (((EllipticalHead)part).h_cor / 3.0) ?? 0;
                    break;
                }
            }

            return length;
        }

        /// <summary>
        /// Dispatches by runtime type; a part that is neither a Cylinder nor an EllipticalHead
        /// leaves all state unchanged.
        /// </summary>
        public void RunAxialCompressionCalcs(Part part)
        {
            if (part is Cylinder)
            {
                RunAxialCompressionCalcs((Cylinder)part);
            }
            else if (part is EllipticalHead head)
            {
                RunHeadAxialCompressionCalcs(head);
            }
        }

        /// <summary>
        /// t must already hold the thickness: Ri is the outer radius minus t so that Ro_Calc equals
        /// half the base outside diameter, unless an earlier Ro_Input overrides it.
        /// </summary>
        public void RunAxialCompressionCalcs(Cylinder cylinder)
        {
            this.Part = cylinder;
            if (cylinder.CodeMaterial == null)
            {
                cylinder.CalcAllowableStress();
            }
            this.CodeMaterial = cylinder.CodeMaterial;
            this.Ri = (cylinder.BaseOutsideDiameter / 2) - t;
            this.SetupExternalPressureCalcs();
            this.A = (0.125 / (this.Ro / t));

            LookupB();
            if (A < ExternalPressureChartAMin)
            {
                B = (A * E / 2.0);
            }
        }

        /// <summary>
        /// Uses the mean of the small and large outside diameters; (small + large)/4 is half that
        /// mean. Example: 40 and 60 give a mean radius of 25.
        /// </summary>
        public void RunAxialCompressionCalcs(Cone cone)
        {
            this.Part = cone;
            if (cone.CodeMaterial == null)
            {
                cone.CalcAllowableStress();
            }
            this.CodeMaterial = cone.CodeMaterial;
            this.Ri = ((cone.SmallOutsideDiameter + cone.LargeOutsideDiameter) / 4) - t;
            this.SetupExternalPressureCalcs();
            this.A = (0.125 / (this.Ro / t));

            LookupB();
            if (A < ExternalPressureChartAMin)
            {
                B = (A * E / 2.0);
            }
        }

        /// <summary>
        /// Both head types take the thickness search; every other part takes the cylinder formula.
        /// Inputs must come from a setup method first.
        /// </summary>
        public void RunCalcs()
        {
            SetupExternalPressureCalcs();
            if (this.Part is DishedOnlyHead || this.Part is EllipticalHead)
            {
                RunHeadCalcs();
            }
            else
            {
                RunCylinderCalcs();
            }
        }

        /// <summary>
        /// Searches the thickness t against P. SetupExternalPressureCalcs runs before Temperature
        /// is copied from the cylinder, so chart choice and the temperature limit use whatever
        /// Temperature the instance held.
        /// </summary>
        public void Run_t_Required_Calcs(Cylinder cylinder)
        {
            if (cylinder.CodeMaterial == null)
            {
                cylinder.CalcAllowableStress();
            }
            this.CodeMaterial = cylinder.CodeMaterial;
            SetupExternalPressureCalcs();

            this.Part = cylinder;
            Do = cylinder.BaseOutsideDiameter;
            t = cylinder.Thickness - cylinder.CorrosionAllowanceForCodeCalcs;
            AllowableStressInTension = cylinder.AllowableStressDesign;
            Temperature = cylinder.VacuumTemp ?? cylinder.DesignTemp;
            CodeMaterial = cylinder.CodeMaterial;
            P = cylinder.VacuumPress;

            // The first loop runs the cylinder calc and stops once Pa drops below P, otherwise
            // raising b by one; the second bisects between a and b, ending when |Pa − P| < tol or
            // after maxIter passes.
            var a = (double?)0D;
            var b = cylinder.Thickness;
            t = b;
            for (int i = 0; i < maxIter; i++)
            {
                RunCylinderCalcs();

                if (Pa.GetValueOrDefault() < P.GetValueOrDefault() && Pa != null && P != null)
                {
                    break;
                }

                b++;
            }

            for (int i = 0; i < maxIter; i++)
            {
                t = 0.5 * (a + b);
                RunCylinderCalcs();
                if (System.Math.Abs(Pa.GetValueOrDefault(0) - P.GetValueOrDefault(0)) < tol)
                {
                    break;
                }
                // A pass with Pa below P moves the upper bound b down to t; any other pass,
                // including a null Pa or P, moves a up.
                if (Pa.GetValueOrDefault() < P.GetValueOrDefault() && Pa != null && P != null)
                {
                    b = t;
                }
                else
                {
                    a = t;
                }
            }
        }

        /// <summary>
        /// Inverse of LookupB: given B, reads A from the same chart with the B and A columns
        /// swapped, so B must be set beforehand. A becomes null when temperature, B or the chart is
        /// missing.
        /// </summary>
        public void Run_A_Required_Calcs(StiffeningRingGroup stiffeningRingGroup)
        {
            if (stiffeningRingGroup.CodeMaterial == null)
            {
                stiffeningRingGroup.CalcAllowableStress();
            }
            P = stiffeningRingGroup.VacuumPress;
            Temperature = stiffeningRingGroup.VacuumTemp ?? stiffeningRingGroup.DesignTemp;
            CodeMaterial = stiffeningRingGroup.CodeMaterial;
            SetupExternalPressureCalcs();
            if (Temperature == null || B == null || ExternalPressureChart == null)
            {
                A = null;
                return;
            }
            // Keeps temps[i] and temps[i+1] for the last i with Temperature above temps[i].
            // Example: charts at 100, 300 and 500 with Temperature 400 give 300 and 500.
            // Temperature at or below 100, or a single-temperature chart, leaves both at the
            // lowest temperature.
            var temps = ExternalPressureChart.Select(x => x.Temp).Distinct()
                .OrderBy(x => x).ToArray();
            double temp0 = temps[0], temp1 = temps[0];
            for (int i = 0; i < temps.Length - 1; i++)
            {
                if (Temperature > temps[i])
                {
                    temp0 = temps[i];
                    temp1 = temps[i + 1];
                }
            }
            var curvesTemp0 = ExternalPressureChart
                .Where(x => x.Temp == temp0);
            // With a single curve, A comes straight from its log-log interpolation.
            if (temp0 == temp1)
            {
                double interLogBase = 10;
                var interLogCurve = curvesTemp0.Select(x => new[] { x.B, x.A })
                    .ToArray();
                A = System.Math.Pow(interLogBase,
                       LogInterpolate(interLogCurve, B.Value));
                B_Chart_Min_B_Value = (curvesTemp0.Min(x => x.B));
            }
            else
            {
                var curvesTemp1 = ExternalPressureChart
                    .Where(x => x.Temp == temp1);
                // Despite the names, these are the smallest B of each curve; their log10 values
                // are interpolated linearly in temperature.
                double curvesTemp0_Max_B_Value = System.Math.Log10(curvesTemp0.Min(x => x.B));
                double curvesTemp1_Max_B_Value = System.Math.Log10(curvesTemp1.Min(x => x.B));
                double interB = 10, base0 = curvesTemp0_Max_B_Value,
                      slope = (curvesTemp1_Max_B_Value - curvesTemp0_Max_B_Value) / (temp1 - temp0);

                B_Chart_Min_B_Value = System.Math.Pow(interB, base0 + (slope * (Temperature.Value - temp0)));

                double curvesTemp0_Interp = LogInterpolate(curvesTemp0.Select(x => new[] { x.B, x.A })
                         .ToArray(), B.Value),
                       curvesTemp1_Interp = LogInterpolate(curvesTemp1.Select(x => new[] { x.B, x.A })
                              .ToArray(), B.Value),
                       inter = 10, base_ = curvesTemp0_Interp,
                       slope2 = (curvesTemp1_Interp - curvesTemp0_Interp) / (temp1 - temp0);

                // log10 A is interpolated linearly in temperature between the two curves' values,
                // then raised back to a power of 10.
                A = System.Math.Pow(inter, base_ + (slope2 * (Temperature.Value - temp0)));
            }

            // At or below the curve's lowest B, A takes the elastic value 2B/E.
            if (B <= B_Chart_Min_B_Value)
            {
                A = (2 * B) / E;
            }
        }

        /// <summary>
        /// Bisects L for Pa equal to P, with the deficiency message disabled for this and later
        /// runs. If a length of 100 Do already gives Pa above P, L stays at 100 Do and the search
        /// is skipped.
        /// </summary>
        public void Run_L_Required_Calcs(Cylinder cylinder)
        {
            this.PerformDeficiencyCheck = false;
            if (cylinder.CodeMaterial == null)
            {
                cylinder.CalcAllowableStress();
            }
            this.CodeMaterial = cylinder.CodeMaterial;
            SetupExternalPressureCalcs();
            this.Part = cylinder;
            this.Do = cylinder.BaseOutsideDiameter;
            this.t = cylinder.Thickness - cylinder.CorrosionAllowanceForCodeCalcs;
            this.AllowableStressInTension = cylinder.AllowableStressDesign;
            this.Temperature = cylinder.VacuumTemp ?? cylinder.DesignTemp;
            this.CodeMaterial = cylinder.CodeMaterial;
            this.P = cylinder.VacuumPress;

            var a = (double?)1;
            double width = 100;
            var b = Do * width;
            L = b;
            RunCylinderCalcs();
            if (Pa.GetValueOrDefault() > P.GetValueOrDefault() && Pa != null && P != null)
            {
                return;
            }
            for (int i = 0; i < maxIter; i++)
            {
                // Pa above P means L can grow, so a moves up; otherwise b comes down. Because
                // RunCylinderCalcs bounds L/Do by 50, any length beyond 50 Do yields the same Pa.
                L = 0.5 * (a + b);
                RunCylinderCalcs();
                if (System.Math.Abs(Pa.GetValueOrDefault(0) - P.GetValueOrDefault(0)) < tol)
                {
                    break;
                }
                if (Pa.GetValueOrDefault() > P.GetValueOrDefault() && Pa != null && P != null)
                {
                    a = L;
                }
                else
                {
                    b = L;
                }
            }
        }

        /// <summary>
        /// Must run before the A and B lookups because it loads the chart and E. With no chart it
        /// records a message and stops, leaving E unchanged. A temperature above the chart's
        /// highest is replaced by that maximum and Pa is zeroed, so later lookups and later calls
        /// on this instance use the clamped value.
        /// </summary>
        private void SetupExternalPressureCalcs()
        {
            LookupExternalPressureChart();
            if (this.ExternalPressureChart == null)
            {
                this.Part?.Messages.Code.Add($"The {this.Part.Name.ToLower()} external pressure chart is unknown.");
                return;
            }
            LookupE();
            var temp = this.ExternalPressureChart.Max(x => x.Temp);
            if (this.Temperature > temp && this.Temperature != null)
            {
                this.Pa = 0;
                this.Part?.Messages.Code.Add($"The {this.Part.Name.ToLower()} design temperature of {this.Temperature.ToTemperatureString()} is greater than maximum allowed for external pressure chart {ExternalPressureChartName}.  External pressure calculations are based on {temp.ToTemperatureString()}.");
                this.Temperature = temp;
            }
        }

        /// <summary>
        /// A null Pa or P always counts as insufficient.
        /// </summary>
        private bool IsThicknessOK => Pa >= P && Pa != null && P != null;

        /// <summary>
        /// Without a held thickness, steps t up from 0.0625 by 1; each time a step first makes Pa ≥
        /// P while the step is above 0.0625, Pa is reset to 0, t steps back and the step halves (1,
        /// 0.5, 0.25, 0.125, 0.0625). The loop ends at the first sufficient t at step 0.0625. The
        /// loop test runs before any new Pa is computed, so it reads Pa and P as they stand on
        /// entry.
        /// </summary>
        private void RunHeadCalcs()
        {
            if (HeadThicknessHold != null)
            {
                t = HeadThicknessHold;
                CalcHeadPa();
                return;
            }

            // Example: if Pa ≥ P from t 1.3 upward, the tried values are 1.0625, 2.0625, 1.5625,
            // 1.3125, 1.1875, 1.3125, 1.25, 1.3125, and t ends at 1.3125.
            var dec = 1.0D;
            t = 0.0625;
            while (!IsThicknessOK)
            {
                t = t + dec;
                CalcHeadPa();
                // A null Pa from missing chart data ends the search at the current t.
                if (Pa == null)
                {
                    break;
                }
                if (dec > 0.0625)
                {
                    if (IsThicknessOK)
                    {
                        Pa = 0;
                        t = t - dec;
                        dec /= 2.0;
                    }
                }
            }
        }

        /// <summary>
        /// Evaluates one head thickness. Do becomes 2 Ro when a radius is known; otherwise the Do
        /// from setup stays. Ko is 0.5 for dished heads and 0.9 for elliptical ones. Example: a
        /// dished head with Ri 50 and t 1 has Ro 51, Do 102, Ko·Do/t 51 and A = 0.125/51 ≈ 0.00245.
        /// </summary>
        private void CalcHeadPa()
        {
            if (Ro != null)
            {
                Do = Ro * 2;
            }
            if (this.Part is DishedOnlyHead)
            {
                Ko = 0.5;
            }
            if (this.Part is EllipticalHead)
            {
                Ko = 0.9;
            }
            A = 0.125 / (Ko * Do / t);
            LookupB();

            // At or above the chart's smallest A, Pa is B over Ko·Do/t; below it the elastic form
            // divides 0.0625 E by FormatExtensions.Square of that ratio.
            if (A >= ExternalPressureChartAMin)
            {
                Pa = B / ((Ko * Do) / t);
            }
            else
            {
                Pa = (0.0625 * E) / FormatExtensions.Square((Ko * Do) / t);
            }
            DeficiciencyCheck();
        }

        /// <summary>
        /// One cylinder evaluation at the current t and L; Do, t, L and the chart must be set.
        /// Example for the first branch: Do/t 40 with chart B 10000 gives Pa = 40000/120 ≈ 333.
        /// </summary>
        private void RunCylinderCalcs()
        {
            Dot = Do / t;
            LDo = L / Do;
            LDo = (50.0).Min(LDo);
            LDo = (0.05).Max(LDo);
            // From Do/t 10 upward A comes from the geometric table. Below the chart's smallest A,
            // B is replaced by A·E/2, so 2AE/(3 Do/t) equals the 4B/(3 Do/t) form.
            if (Dot >= 10) //16.1.1.4a
            {
                LookupA();
                LookupB();
                if (A >= ExternalPressureChartAMin)
                {
                    Pa = (4 * B) / (3 * Dot);
                }
                else
                {
                    B = A * E / 2;
                    Pa = ((2 * A * E) / (3 * Dot));
                }
            }
            else //16.1.1.4b
            {
                // Below Do/t 10, A comes from the table only down to Do/t 4 and from 1.1/(Do/t)²
                // below that (Do/t 3 gives about 0.122). It is then bounded by 0.1 through the Min
                // extension, and Pa is the lesser of a B-based and an S-based value.
                if (Dot >= 4)
                {
                    LookupA();
                }
                else
                {
                    A = 1.1 / FormatExtensions.Square(Dot);
                }
                A = (0.1).Min(A);
                LookupB();
                Pa1 = (2.167 / Dot - 0.08333) * B;
                Pa2 = (2 * S / Dot) * (1 - (1 / Dot));
                Pa = (Pa1).Min(Pa2);
            }
            DeficiciencyCheck();
        }

        /// <summary>
        /// Adds the insufficiency message when P exceeds Pa and removes the same text otherwise, so
        /// a later passing run clears it; the tubes part is named in the singular.
        /// </summary>
        private void DeficiciencyCheck()
        {
            if (!PerformDeficiencyCheck || this.Part == null)
            {
                return;
            }
            var partName = this.Part.Name.ToLower();
            var deficiency = $"The {(partName == "tubes" ? "tube" : partName)} thickness is insufficient for external pressure.";
            if (P > Pa && P != null && Pa != null)
            {
                this.Part?.Messages.Code.Add(deficiency);
            }
            else
            {
                this.Part?.Messages.Code.Remove(deficiency);
            }
        }

        /// <summary>
        /// Maps the material's chart number to a chart. A missing material or chart number returns
        /// without touching ExternalPressureChart, so a chart from an earlier run stays.
        /// </summary>
        private void LookupExternalPressureChart()
        {
            if (this.CodeMaterial == null)
            {
                return;
            }
            if (string.IsNullOrEmpty(CodeMaterial.Ext_Press_Chart_No))
            {
                return;
            }
            // For CS-3 the chart depends on the yield stress at the current temperature. The
            // highest threshold it meets among 60000, 55000, 50000, 45000 and 38000 selects that
            // sub-chart, and a lower or null yield falls back to CS-2.
            if (CodeMaterial.Ext_Press_Chart_No == "CS-3")
            {
                if (this.Temperature > 300 && this.Temperature != null)
                {
                    this.ExternalPressureChart = RefData.ExternalPressureCharts["CS-2"];
                }
                this.MaterialYieldStress = ValmeDor.Calc.MaterialHelpers
                     .YieldStress(this.Temperature.GetValueOrDefault(),
                                  MaterialHelpers.GetYieldId((int?)CodeMaterial.material_id),
                                  this.Part.Messages);
                if (this.MaterialYieldStress >= 60000 && this.MaterialYieldStress != null)
                {
                    this.ExternalPressureChart = RefData.ExternalPressureCharts["CS-3 Sy 60000"];
                    return;
                }
                if (this.MaterialYieldStress >= 55000 && this.MaterialYieldStress != null)
                {
                    this.ExternalPressureChart = RefData.ExternalPressureCharts["CS-3 Sy 55000"];
                    return;
                }
                if (this.MaterialYieldStress >= 50000 && this.MaterialYieldStress != null)
                {
                    this.ExternalPressureChart = RefData.ExternalPressureCharts["CS-3 Sy 50000"];
                    return;
                }
                if (this.MaterialYieldStress >= 45000 && this.MaterialYieldStress != null)
                {
                    this.ExternalPressureChart = RefData.ExternalPressureCharts["CS-3 Sy 45000"];
                    return;
                }
                if (this.MaterialYieldStress >= 38000 && this.MaterialYieldStress != null)
                {
                    this.ExternalPressureChart = RefData.ExternalPressureCharts["CS-3 Sy 38000"];
                    return;
                }
                this.ExternalPressureChart = RefData.ExternalPressureCharts["CS-2"];
                return;
            }
            // HT-2 switches to CS-2 only above 100; at or below it, the general lookup by chart
            // number applies.
            if (CodeMaterial.Ext_Press_Chart_No == "HT-2")
            {
                if (this.Temperature > 100 && this.Temperature != null)
                {
                    this.ExternalPressureChart = RefData.ExternalPressureCharts["CS-2"];
                    return;
                }
            }

            // CS-4 is split by class: condition "1" picks Class 1, and any other value picks Class
            // 2.
            if (this.CodeMaterial.Ext_Press_Chart_No == "CS-4")
            {
                if (this.CodeMaterial.Class_Cond_Temper == "1")
                {
                    this.ExternalPressureChart = RefData.ExternalPressureCharts["CS-4 Class 1"];
                    return;
                }

                this.ExternalPressureChart = RefData.ExternalPressureCharts["CS-4 Class 2"];
                return;
            }

            // All other chart numbers are used directly as keys.
            this.ExternalPressureChart =
                RefData.ExternalPressureCharts[CodeMaterial.Ext_Press_Chart_No];
        }

        /// <summary>
        /// Reads B at A from the material chart, interpolating log10 B linearly in temperature
        /// between two bracketing curves. It also sets ExternalPressureChartAMin and B_ChartRight;
        /// with missing inputs only B is nulled, and both keep earlier values.
        /// </summary>
        private void LookupB()
        {
            if (Temperature == null || A == null || this.ExternalPressureChart == null)
            {
                B = null;
                return;
            }
            var temps = this.ExternalPressureChart.Select(x => x.Temp).Distinct()
                .OrderBy(x => x).ToArray();
            double temp0 = temps[0], temp1 = temps[0];
            for (int i = 0; i < temps.Length - 1; i++)
            {
                if (Temperature > temps[i])
                {
                    temp0 = temps[i];
                    temp1 = temps[i + 1];
                }
            }

            var curvesTemp0 = ExternalPressureChart.Where(x => x.Temp == temp0);
            // A single bracket (temperature at or below the lowest, or one curve) uses that
            // curve's largest B and smallest A directly.
            if (temp0 == temp1)
            {
                double interLogBase = 10;
                var interLogCurve = curvesTemp0.Select(x => new[] { x.A, x.B }).ToArray();
                this.B = System.Math.Pow(interLogBase, LogInterpolate(interLogCurve, A.Value));
                B_ChartRight = curvesTemp0.Max(x => x.B);
                ExternalPressureChartAMin = curvesTemp0.Min(x => x.A);
                return;
            }

            // Example: curves at 300 and 500 with log10 B of 4.0 and 3.8 at A give 3.9 at 400, so
            // B ≈ 7943. AMin takes the smaller of the two curves' minima.
            var curvesTemp1 = ExternalPressureChart.Where(x => x.Temp == temp1);
            var curvesTemp0_Max_B_Value = System.Math.Log10(curvesTemp0.Max(x => x.B));
            var curvesTemp1_Max_B_Value = System.Math.Log10(curvesTemp1.Max(x => x.B));
            double interB = 10, base0 = curvesTemp0_Max_B_Value,
                  slope = (curvesTemp1_Max_B_Value - curvesTemp0_Max_B_Value) / (temp1 - temp0);
            this.B_ChartRight = System.Math.Pow(interB, base0 + (slope * (Temperature.Value - temp0)));

            this.ExternalPressureChartAMin = System.Math.Min(curvesTemp0.Min(x => x.A),
                curvesTemp1.Min(x => x.A));

            var curvesTemp0_Interp = LogInterpolate(curvesTemp0.Select(x => new[] { x.A, x.B }).ToArray(), A.Value);
            var curvesTemp1_Interp = LogInterpolate(curvesTemp1.Select(x => new[] { x.A, x.B }).ToArray(), A.Value);
            double inter = 10, base_ = curvesTemp0_Interp,
                  slope2 = (curvesTemp1_Interp - curvesTemp0_Interp) / (temp1 - temp0);
            this.B = System.Math.Pow(inter, base_ + (slope2 * (Temperature.Value - temp0)));
        }

        /// <summary>
        /// Distinct Do/t ratios of the geometric table in ascending order, built once for all
        /// instances and used to bracket Do/t.
        /// </summary>
        private static readonly double[] Dot_values =
            RefData.TableG
                .Select(x => x.Do_T_ratio)
                .Distinct()
                .OrderBy(x => x)
                .ToArray();

        /// <summary>
        /// Reads A at L/Do from the geometric table, interpolating between the two bracketing Do/t
        /// curves linearly in log10 Do/t. Example: Do/t 45 between curves 40 and 50 lies (log 45 −
        /// log 40)/(log 50 − log 40) ≈ 0.53 of the way. Above the largest ratio, the last pair is
        /// extended past Dot1.
        /// </summary>
        private void LookupA()
        {
            if (Dot == null || LDo == null)
            {
                A = null;
                return;
            }

            var Dot0 = 0.0D;
            var Dot1 = 0.0D;
            for (int i = 0; i < Dot_values.Length - 1; i++)
            {
                if (Dot > Dot_values[i])
                {
                    Dot0 = Dot_values[i];
                    Dot1 = Dot_values[i + 1];
                }
            }

            var curvesDot0 = RefData.TableG.Where(x => x.Do_T_ratio == Dot0);
            var curvesDot1 = RefData.TableG.Where(x => x.Do_T_ratio == Dot1);
            var curvesDot0_interp = LogInterpolate(curvesDot0.Select(x => new[] { x.L_Do_ratio, x.A }).ToArray(), LDo.Value);
            var curvesDot1_interp = LogInterpolate(curvesDot1.Select(x => new[] { x.L_Do_ratio, x.A }).ToArray(), LDo.Value);
            double inter = 10, base_ = curvesDot0_interp,
                  slope = (curvesDot1_interp - curvesDot0_interp) / (System.Math.Log10(Dot1) - System.Math.Log10(Dot0));
            this.A = System.Math.Pow(inter, base_ + (slope * (System.Math.Log10(Dot.Value) - System.Math.Log10(Dot0))));
        }

        /// <summary>
        /// E is interpolated linearly, not in logs, in temperature between chart rows that carry an
        /// E value; at or below the lowest row's temperature, that row's E is used.
        /// </summary>
        private void LookupE()
        {
            if (Temperature == null || ExternalPressureChart == null)
            {
                E = null;
                return;
            }
            var curves = ExternalPressureChart
            .Where(x => x.E != null)
            .OrderBy(x => x.Temp)
            .ToArray();
            var curve0 = curves[0];
            var curve1 = curves[0];
            for (int i = 0; i < curves.Length - 1; i++)
            {
                if (Temperature > curves[i].Temp)
                {
                    curve0 = curves[i];
                    curve1 = curves[i + 1];
                }
            }

            // Same row reference means no bracketing pair was found.
            if (curve0 == curve1)
            {
                this.E = curve0.E;
                return;
            }
            var y = ((curve1.E - curve0.E) / (curve1.Temp - curve0.Temp));
            this.E = curve0.E + (y * ((Temperature ?? 0) - curve0.Temp));

            return;
        }

        /// <summary>
        /// Returns log10 y at x on a piecewise straight line in log-log space, and callers raise 10
        /// to it. x values must ascend, and outside the first or last x the end y is used. Example:
        /// points (0.001, 10000) and (0.01, 20000) at x 0.00316 give log10 y ≈ 4.15, so y ≈ 14142.
        /// </summary>
        private static double LogInterpolate(double[][] xyValues, double x)
        {
            if (x <= xyValues[0][0])
            {
                return System.Math.Log10(xyValues[0][1]);
            }

            if (x >= xyValues[xyValues.Length - 1][0])
            {
                return System.Math.Log10(xyValues[xyValues.Length - 1][1]);
            }

            var x0 = xyValues[0][0];
            var x1 = xyValues[1][0];
            var y0 = xyValues[0][1];
            var y1 = xyValues[1][1];
            // Advances the segment until its left end reaches x; the range checks above ensure a
            // right end exists.
            for (int i = 1; xyValues[i][0] < x; i++)
            {
                x0 = xyValues[i][0];
                x1 = xyValues[i + 1][0];
                y0 = xyValues[i][1];
                y1 = xyValues[i + 1][1];
            }

            return (System.Math.Log10(y0)) + ((System.Math.Log10(y1) - System.Math.Log10(y0)) / (System.Math.Log10(x1) - System.Math.Log10(x0)) * (System.Math.Log10(x) - System.Math.Log10(x0)));
        }

        /// <summary>
        /// Bisection stops when |Pa − P| falls below tol; maxIter caps every search loop.
        /// </summary>
        private const double tol = .01;
        private const int maxIter = 1000;
    }
}
