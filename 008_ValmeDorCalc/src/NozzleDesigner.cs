/*
 * Chooses and sizes a nozzle's neck and optional reinforcing pad (repad), repeatedly re-running
 * the reinforcement calculation in Calc until it reports enough reinforcement or no option is
 * left. SizeNozzle picks the air-cooler or shell-and-tube path by the parent part. For
 * shell-and-tube nozzles of type Program, sizing starts from a weld-neck pipe, then moves to a
 * long weld neck and a fixed series of barrel forgings. Nozzle and Calc are shared mutable state:
 * each step replaces parts on Nozzle, and Calc.CalcAreas must run again before
 * IsAdequatelyReinforced reflects the change. Thickness searches step upward and are capped by
 * ShopConfiguration ratios, or by defaults when it is null.
 */
using ValmeDor.Calc.AirCoolerParts;
using ValmeDor.Calc.Enums;
using ValmeDor.Calc.ShellTubeParts;
using ValmeDor.Data;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ValmeDor.Calc
{
    public class NozzleDesigner
    {
        /// <summary>
        /// Counts repad thickness steps across every call on this instance; nothing here resets it,
        /// so the 10000 limit in SizeRepadAndCalculateAreas applies to the running total.
        /// </summary>
        private int _iterationCount;

        /// <summary>
        /// Tri-state: true forces a repad on every path; false stops only the fallback repad in
        /// SizePipeNozzle and is ignored elsewhere; null leaves the choice to the reinforcement
        /// checks.
        /// </summary>
        public bool? HasRepadInput { get; set; }

        /// <summary>
        /// The nozzle type as it was before sizing overwrote Nozzle.NozzleType; Program means the
        /// designer chooses the type.
        /// </summary>
        public NozzleType NozzleTypeInput { get; private set; }

        public Nozzle Nozzle { get; set; }

        public NozzleReinforcementCodeCalcs Calc { get; set; }

        public Fabrication.ShellTubeShopConfiguration ShopConfiguration { get; set; }

        /// <summary>
        /// Null until the first SizePipeNozzle call, which probes the standard pipe flange; later
        /// calls reuse the cached answer and skip the probe.
        /// </summary>
        public bool? IsCustomDesignedFlange { get; private set; }

        /// <summary>
        /// Sizes the neck and repad of the nozzle for its parent part.
        /// </summary>
        public void SizeNozzle()
        {
            // Header-box parents take the air-cooler path; every other parent, including null,
            // goes to shell-and-tube sizing.
            if (this.Nozzle.ParentPart is HeaderBoxPlate)
            {
                SizeAirCoolerNozzle();
            }
            else
            {
                SizeShellTubeNozzle();
            }
        }

        /// <summary>
        /// No reinforcement check or repad happens here: the type is resolved, and then a pipe,
        /// swage or forged neck is built. Program resolves by nominal size, so 4 gives SlipOn and 6
        /// gives WeldNeck.
        /// </summary>
        public void SizeAirCoolerNozzle()
        {
            NozzleTypeInput = this.Nozzle.NozzleType;
            if (NozzleTypeInput == NozzleType.Program)
            {
                this.Nozzle.NozzleType = this.Nozzle.NominalSize <= 4 ? NozzleType.SlipOn : NozzleType.WeldNeck;
            }

            if (this.Nozzle.NozzleType == NozzleType.SlipOn || this.Nozzle.NozzleType == NozzleType.WeldNeck)
            {
                SizePipeNozzle();
            }

            if (this.Nozzle.NozzleType == NozzleType.Swage)
            {
                SizeSwageNozzle();
            }

            if (this.Nozzle.NozzleType == NozzleType.LongWeldNeck
                || this.Nozzle.NozzleType == NozzleType.HeavyBarrel
                || this.Nozzle.NozzleType == NozzleType.EqualBarrel
                || this.Nozzle.NozzleType == NozzleType.I1Barrel
                || this.Nozzle.NozzleType == NozzleType.I2Barrel
                || this.Nozzle.NozzleType == NozzleType.I3Barrel)
            {
                AddForgedNeck();
                this.Nozzle.NozzleForging.CalcDimensions(true);

                // The reduction properties of the forging depend on nozzle neck thickness, so recalculate them.
                this.Calc.CalcAreas();
            }
        }

        /// <summary>
        /// An explicit type is sized as given, and a repad is added when it falls short. Program
        /// tries a weld-neck pipe first, then escalates through the forged types.
        /// </summary>
        public void SizeShellTubeNozzle()
        {
            // SetupCalculations must run before any CalcAreas call below.
            NozzleTypeInput = this.Nozzle.NozzleType;

            //NozzleReinforcementCodeCalcs.CalcAreas() can't calculate this if the nozzle ParentPart is null
            this.Calc.SetupCalculations();

            if (NozzleTypeInput != NozzleType.Program)
            {
                if (this.Nozzle.NozzleType == NozzleType.SlipOn || this.Nozzle.NozzleType == NozzleType.WeldNeck)
                {
                    SizePipeNozzle();
                    this.Calc.CalcAreas();
                }

                if (this.Nozzle.NozzleType == NozzleType.LongWeldNeck
                    || this.Nozzle.NozzleType == NozzleType.HeavyBarrel
                    || this.Nozzle.NozzleType == NozzleType.EqualBarrel
                    || this.Nozzle.NozzleType == NozzleType.I1Barrel
                    || this.Nozzle.NozzleType == NozzleType.I2Barrel
                    || this.Nozzle.NozzleType == NozzleType.I3Barrel)
                {
                    AddForgedNeck();
                    this.Nozzle.NozzleForging.CalcDimensions(true);

                    // The reduction properties of the forging depend on nozzle neck thickness, so recalculate them.
                    this.Calc.CalcAreas();
                }

                // A null Tv means the calculation produced no required thickness, so the nozzle
                // stays as sized and gets no repad.
                if (this.Calc.Tv == null)
                {
                    return;
                }

                // With an explicit type, a shortfall adds a repad even when HasRepadInput is
                // false.
                if (this.Calc.IsAdequatelyReinforced == false || HasRepadInput == true)
                {
                    AddRepad();
                    SizeRepadAndCalculateAreas();
                }

                return;
            }

            // Default to a weld neck to do the fitting calcs
            this.Nozzle.NozzleType = NozzleType.WeldNeck;

            SizePipeNozzle();

            if (this.Calc.Tv == null)
            {
                return;
            }

            // The && binds tighter than ||. Plate necks with OD/t ≤ 10 qualify, as does any neck
            // with OD ≤ 6.5 whatever its form. For example, a plate neck 8 OD by 1 thick gives 8
            // and qualifies.
            var designSmallNozzlesAsLWN = this.Nozzle.NeckCylinder.ProductForm == ProductForm.Plate && this.Nozzle.NeckCylinder.OutsideDiameter / this.Nozzle.NeckCylinder.Thickness <= 10 ||
                                          this.Nozzle.NeckCylinder.OutsideDiameter <= 6.5;

            // When the parent part or repad is null, the lifted comparison is false, so that term
            // does not trigger.
            var thickerRepadFirst = this.Nozzle.WeldedParentPart?.Thickness > 2 || this.Nozzle.Repad?.Thickness > 2;

            if (this.Nozzle.IsBootOrDome)
            {
                thickerRepadFirst = false;
            }

            // Any one trigger moves to a long weld neck. For example, with a parent thickness of
            // 1.0 and the default ratio of 1.5, any existing repad thicker than 1.5 triggers.
            if (this.Nozzle.Repad?.Thickness > (ShopConfiguration?.RepadMaximumThicknessRatio ?? 1.5) * this.Nozzle.WeldedParentPart?.Thickness ||
                this.Calc.IsAdequatelyReinforced == false ||
                this.Nozzle.NeckCylinder.IsThicknessOutsideB36 ||
                this.Nozzle.NominalSize < 2.5 && this.Nozzle.HeatExch.DesignSmallNozzlesAsLWN ||
                designSmallNozzlesAsLWN ||
                thickerRepadFirst)
            {
                // The existing repad is dropped unless one was requested, so the forged neck alone
                // must carry the reinforcement.
                if (HasRepadInput != true)
                {
                    this.Nozzle.Repad = null;
                }

                this.Nozzle.NozzleType = NozzleType.LongWeldNeck;
                AddForgedNeck();
                this.Nozzle.NozzleForging.CalcDimensions(true);

                // The reduction properties of the forging depend on nozzle neck thickness, so recalculate them.
                this.Calc.CalcAreas();

                if (HasRepadInput == true)
                {
                    AddRepad();
                    SizeRepadAndCalculateAreas();
                }
            }

            // HeavyBarrel, I1, I2, I3 and then EqualBarrel are each tried only while still
            // inadequate; after EqualBarrel the nozzle may remain inadequate. NozzleForging is
            // always set here, because the long-weld-neck branch also fires whenever the opening
            // is inadequate.
            if (this.Calc.IsAdequatelyReinforced == false)
            {
                this.Nozzle.NozzleType = NozzleType.HeavyBarrel;
                this.Nozzle.NozzleForging.CalcDimensions(false);
                this.Calc.CalcAreas();

                if (HasRepadInput == true)
                {
                    AddRepad();
                    SizeRepadAndCalculateAreas();
                }
            }

            if (this.Calc.IsAdequatelyReinforced == false)
            {
                this.Nozzle.NozzleType = NozzleType.I1Barrel;
                this.Nozzle.NozzleForging.CalcDimensions(false);
                this.Calc.CalcAreas();

                if (HasRepadInput == true)
                {
                    AddRepad();
                    SizeRepadAndCalculateAreas();
                }
            }

            if (this.Calc.IsAdequatelyReinforced == false)
            {
                this.Nozzle.NozzleType = NozzleType.I2Barrel;
                this.Nozzle.NozzleForging.CalcDimensions(false);
                this.Calc.CalcAreas();

                if (HasRepadInput == true)
                {
                    AddRepad();
                    SizeRepadAndCalculateAreas();
                }
            }

            if (this.Calc.IsAdequatelyReinforced == false)
            {
                this.Nozzle.NozzleType = NozzleType.I3Barrel;
                this.Nozzle.NozzleForging.CalcDimensions(false);
                this.Calc.CalcAreas();

                if (HasRepadInput == true)
                {
                    AddRepad();
                    SizeRepadAndCalculateAreas();
                }
            }

            if (this.Calc.IsAdequatelyReinforced == false)
            {
                this.Nozzle.NozzleType = NozzleType.EqualBarrel;
                this.Nozzle.NozzleForging.CalcDimensions(false);
                this.Calc.CalcAreas();

                if (HasRepadInput == true)
                {
                    AddRepad();
                    SizeRepadAndCalculateAreas();
                }
            }
        }

        /// <summary>
        /// Requires Nozzle.Repad to be non-null (callers run AddRepad first). It sets the pad bore
        /// to the neck OD and sets strength factors capped at 1: with Sno 20000, Spo 17100 and Svo
        /// 20000, both fr3 and fr4 are 0.855. The starting thickness is the common plate size at or
        /// above half of Tv (RepadMinimumThicknessRatio).
        /// </summary>
        public void SizeRepadAndCalculateAreas()
        {
            this.Nozzle.Repad.InsideDiameter = this.Nozzle.Neck.BaseOutsideDiameter;
            this.Calc.fr3 = OptimizerMath.Min(1, OptimizerMath.Min(this.Calc.Sno, this.Calc.Spo) / this.Calc.Svo);
            this.Calc.fr4 = OptimizerMath.Min(1, this.Calc.Spo / this.Calc.Svo);

            this.Nozzle.Repad.ThicknessCalc = PlateHelpers.CommonPlateThickness(this.Calc.Tv * (ShopConfiguration?.RepadMinimumThicknessRatio ?? .50));

            // Lp is floored to the nearest 1/8: 12.30 gives 98.4 eighths, then 98, then 12.25.
            // With a bore of 6.625, the starting width is (12.25 − 6.625)/2 = 2.8125.
            var feetIn8ths = OptimizerMath.Floor((this.Calc.Lp * 8)) / 8;
            var inInside8ths = this.Nozzle.Repad.InsideDiameter;
            var diameterInEighths = feetIn8ths - inInside8ths;
            this.Nozzle.Repad.WidthCalc = diameterInEighths / 2;
            this.Calc.CalcAreas();

            // The loop stops on whichever comes first: a held thickness, an adequate small-opening
            // check, or the pad reaching t × RepadMaximumThicknessRatio (1.5 when no shop
            // configuration is set). Each step adds 1/16 and then snaps up to a common plate size.
            while (this.Nozzle.Repad.ThicknessHold == null && this.Calc.IsAdequatelyReinforcedSmallOpening == false && this.Nozzle.Repad.ThicknessCalc < this.Calc.t * (ShopConfiguration?.RepadMaximumThicknessRatio ?? 1.5))
            {
                // Each step adds 1/16; for example, 0.375 becomes 0.4375 before it is snapped to a
                // common plate size.
                this.Nozzle.Repad.ThicknessCalc = (this.Nozzle.Repad.ThicknessCalc + .0625);
                this.Nozzle.Repad.ThicknessCalc = PlateHelpers.CommonPlateThickness(this.Nozzle.Repad.ThicknessCalc);
                this.Calc.CalcAreas();
                _iterationCount++;
                if (_iterationCount > 10000)
                {
                    throw new Exception("exceeded max iterations");
                }
            }

            // The large-opening loop has no thickness cap; it stops only on a held thickness,
            // adequacy or the shared iteration limit.
            if (this.Calc.IsApp_1_7Required)
            {
                while (this.Nozzle.Repad.ThicknessHold == null && this.Calc.IsAdequatelyReinforcedLargeOpening == false)
                {
                    this.Nozzle.Repad.ThicknessCalc = (this.Nozzle.Repad.ThicknessCalc + .0625);
                    this.Nozzle.Repad.ThicknessCalc = PlateHelpers.CommonPlateThickness(this.Nozzle.Repad.ThicknessCalc);
                    this.Calc.CalcAreas();
                    _iterationCount++;
                    if (_iterationCount > 10000)
                    {
                        throw new Exception("exceeded max iterations");
                    }
                }
            }

            // Width is solved from the area shortfall unless held. For example, A_req 10, At 8 and
            // A5 1.5 give 3.5; divided by te 0.5 × fr4 1 that gives 7; adding d 6 gives 13, and
            // adding 2 × tn 0.5 gives 14. Then 14 × 8 = 112 eighths rounds up to 112, so the OD is
            // 14.
            if (this.Nozzle.Repad.WidthHold == null)
            {
                // The pad OD is at least the larger of neck OD + 4 and neck OD × 1.4. For a 6.625
                // neck those are 10.625 and 9.275, so the minimum is 10.625.
                var minRepadODFor2in = this.Nozzle.Neck.BaseOutsideDiameter + 4;
                var minRepadOD = this.Nozzle.Neck.BaseOutsideDiameter * 1.4;
                var maxRepadMinOD = OptimizerMath.Max(minRepadODFor2in, minRepadOD);
                var A_diff = this.Calc.A_req - this.Calc.At;
                var A5_W_diff = A_diff + this.Calc.A5;
                var tn_fr4 = this.Calc.te * this.Calc.fr4;
                var extraPadWidth = A5_W_diff / tn_fr4;
                var padWidthPlusOpening = extraPadWidth + this.Calc.d;
                var neckWallsThickness = 2 * this.Calc.tn;
                var requiredRepadOD = padWidthPlusOpening + neckWallsThickness;
                var requiredODInEighths = requiredRepadOD * 8;
                var roundedEighths = OptimizerMath.Ceiling(requiredODInEighths);
                var roundedRepadOD = (roundedEighths / 8);
                var repadOD = OptimizerMath.Max(roundedRepadOD, maxRepadMinOD);
                var od = repadOD;
                var id = this.Nozzle.Repad.InsideDiameter;
                var diameterDifference = od - id;
                // For example, an OD of 14 and a bore of 6.625 give a width of (14 − 6.625)/2 =
                // 3.6875.
                var width = diameterDifference / 2;
                this.Nozzle.Repad.WidthCalc = width;

                // The same width calculation repeats with the large-opening areas, and it keeps
                // the larger of the pad's current OutsideDiameter and the new result.
                if (this.Calc.IsApp_1_7Required)
                {
                    A_diff = this.Calc.A_req_App_1_7 - this.Calc.At_App_1_7;

                    A5_W_diff = A_diff + this.Calc.A5_App_1_7;
                    tn_fr4 = this.Calc.te * this.Calc.fr4;

                    extraPadWidth = A5_W_diff / tn_fr4;
                    padWidthPlusOpening = extraPadWidth + this.Calc.d;

                    neckWallsThickness = 2 * this.Calc.tn;
                    requiredRepadOD = padWidthPlusOpening + neckWallsThickness;

                    requiredODInEighths = requiredRepadOD * 8;
                    roundedEighths = OptimizerMath.Ceiling(requiredODInEighths);

                    roundedRepadOD = (roundedEighths / 8);
                    repadOD = OptimizerMath.Max(roundedRepadOD, maxRepadMinOD);

                    od = OptimizerMath.Max(this.Nozzle.Repad.OutsideDiameter, repadOD);
                    id = this.Nozzle.Repad.InsideDiameter;
                    diameterDifference = od - id;
                    width = diameterDifference / 2;
                    this.Nozzle.Repad.WidthCalc = width;
                }
                // Areas are recomputed so callers see adequacy for the final width.
                this.Calc.CalcAreas();
            }
        }

        /// <summary>
        /// Replaces any cylinder neck with a swage built from the nozzle's design data, then sets
        /// up and weighs a flange on it and refreshes the neck properties. CalcAreas is not run
        /// here.
        /// </summary>
        public void SizeSwageNozzle()
        {
            this.Nozzle.NeckCylinder = null;
            this.Nozzle.SwagedNozzle = new SwagedNozzle()
            {
                Material = this.Nozzle.Material,
                Lining = this.Nozzle.Lining,
                DesignPress = this.Nozzle.DesignPress,
                DesignTemp = this.Nozzle.DesignTemp,
                CorrosionAllowance = this.Nozzle.CorrosionAllowance,
                HeatExch = this.Nozzle.HeatExch,
                PartCountPerExch = this.Nozzle.QuantityPerExch,
                Nozzle = this.Nozzle,
                NominalSize = this.Nozzle.NominalSize,
            };
            this.Nozzle.SwagedNozzle.CalcThickness();
            this.Nozzle.Neck = this.Nozzle.SwagedNozzle;
            this.Nozzle.Flange = this.Nozzle.SetupFlange(this.Nozzle.SwagedNozzle);
            this.Nozzle.Flange.CalcWeight();
            this.Calc.CalcNeckProperties();
        }

        /// <summary>
        /// Builds a pipe neck, sets a minimum thickness estimate, then tries, in order, a requested
        /// repad, thicker standard walls and a doubled outward weld leg. If all of these fall
        /// short, it restores the leg and neck and adds a repad unless HasRepadInput is false.
        /// </summary>
        public void SizePipeNozzle()
        {
            if (IsCustomDesignedFlange == null)
            {
                SetupPipeCylinder();
                this.Nozzle.Neck = this.Nozzle.NeckCylinder;
                this.Nozzle.NeckCylinder.CalcThickness();
                var flange = this.Nozzle.SetupFlange(this.Nozzle.Neck);
                flange.CalcWeight();
                // A flange that is not ANSI marks the nozzle as custom, so a rolled cylinder
                // replaces the standard pipe below.
                IsCustomDesignedFlange = !flange.IsAnsiFlange;
            }

            if (IsCustomDesignedFlange == true)
            {
                // The custom neck is sized by inside diameter NominalSize − 1, so nominal 10 gives
                // a bore of 9.
                this.Nozzle.NeckCylinder = new Cylinder()
                {
                    Material = this.Nozzle.Material,
                    Lining = this.Nozzle.Lining,
                    InsideDiameter_Input = this.Nozzle.NominalSize - 1,
                    DesignPress = this.Nozzle.DesignPress,
                    DesignTemp = this.Nozzle.DesignTemp,
                    CorrosionAllowance = this.Nozzle.CorrosionAllowance,
                    HeatExch = this.Nozzle.HeatExch,
                    Name = "Nozzle " + this.Nozzle.Mark + " neck",
                    Id = ShellTubePartIds.NozzleCylinder(this.Nozzle.Id),
                    PartCountPerExch = this.Nozzle.QuantityPerExch,
                };
            }
            else
            {
                SetupPipeCylinder();
            }

            this.Nozzle.Neck = this.Nozzle.NeckCylinder;
            // Kept so it can be restored as the neck hold if later steps still leave the opening
            // inadequate.
            var guessNeckThickness = this.Calc.CalcMinimumNozzleNeckNominalThickness();

            if (this.Calc.Tv == null)
            {
                return;
            }

            // Without this, the checks below would read adequacy from the previous neck.
            this.Calc.CalcAreas();

            if (HasRepadInput == true)
            {
                AddRepad();
                SizeRepadAndCalculateAreas();
            }

            TryIncreaseNozzleNeckThickness();

            // Initialize this here sine we are using it in the next two statements
            var currentGuessRepInnerLegMin = this.Nozzle.Outward_Nozzle_Weld.LegCalc;
            if (!this.Calc.IsAdequatelyReinforced)
            {
                // we did the neck thickness last
                // try increase the repad leg, but save what we did as the "min" we want to fall back on 
                // (in case doubling the leg doesn't get us there)
                this.Nozzle.Outward_Nozzle_Weld.LegCalc = this.Nozzle.Outward_Nozzle_Weld.LegCalc * 2;

                // Areas are recomputed so the check below sees the doubled leg.
                this.Calc.CalcAreas();
            }

            if (!this.Calc.IsAdequatelyReinforced)
            {
                // If we've done the neck and the leg on the repad, and it's still not adequate,
                // restore them and add a repad
                this.Nozzle.Outward_Nozzle_Weld.LegCalc = currentGuessRepInnerLegMin;
                // If a repad already exists from the request above, AddRepad keeps it and it is
                // sized again against the restored neck.
                this.Nozzle.Neck.ThicknessInternalHold = guessNeckThickness;
                if (HasRepadInput != false)
                {
                    AddRepad();
                    SizeRepadAndCalculateAreas();
                }
            }
        }

        /// <summary>
        /// Keeps any existing repad. A new one starts at zero thickness and width until
        /// SizeRepadAndCalculateAreas sizes it.
        /// </summary>
        public void AddRepad()
        {
            if (this.Nozzle.Repad != null)
            {
                return;
            }

            this.Nozzle.Repad = new NozzleRepad()
            {
                Material = this.Nozzle.Material,
                ThicknessCalc = 0,
                DesignTemp = this.Nozzle.DesignTemp,
                WidthCalc = 0,
                Name = "Nozzle " + this.Nozzle.Mark + " repad",
                Id = ShellTubePartIds.NozzleRepad(this.Nozzle.Id),
                PartCountPerExch = this.Nozzle.QuantityPerExch,
                HeatExch = this.Nozzle.HeatExch,
            };

            this.Nozzle.Repad.Initialize();
        }

        /// <summary>
        /// Discards the cylinder neck and makes a new forging the nozzle's Neck; the callers here
        /// set NozzleType before calling.
        /// </summary>
        public void AddForgedNeck()
        {
            this.Nozzle.NeckCylinder = null;
            this.Nozzle.NozzleForging = new ForgedNozzle()
            {
                Material = this.Nozzle.Material,
                Lining = this.Nozzle.Lining,
                DesignPress = this.Nozzle.DesignPress,
                DesignTemp = this.Nozzle.DesignTemp,
                CorrosionAllowance = this.Nozzle.CorrosionAllowance,
                HeatExch = this.Nozzle.HeatExch,
                PartCountPerExch = this.Nozzle.QuantityPerExch,
                Nozzle = this.Nozzle,
            };
            this.Nozzle.NozzleForging.CalcDimensions(true);
            this.Nozzle.Neck = this.Nozzle.NozzleForging;
            this.Calc.CalcNeckProperties();
        }

        /// <summary>
        /// Runs only for a neck matched to standard pipe, with no user thickness, while the opening
        /// is inadequate. On pipe it steps through B36.10 walls, and on plate it adds 1 and snaps
        /// to plate sizes. It restores the earlier hold when it runs out of schedules or when the
        /// last failing guess exceeds t × NozzleMaximumThicknessRatio (3 by default).
        /// </summary>
        public void TryIncreaseNozzleNeckThickness()
        {
            if (this.Calc.StandardPipe != null && this.Nozzle.Neck.ThicknessInput == null && !this.Calc.IsAdequatelyReinforced)
            {
                var currentNeckThickness = this.Nozzle.Neck.ThicknessInternalHold;

                double? guessNeckThickness = this.Calc.EstimatedNeckThicknessForFullAreaWithouthRepad();
                this.Nozzle.Neck.ThicknessInternalHold = guessNeckThickness;

                this.Calc.CalcAreas();
                if (this.Calc.IsAdequatelyReinforced)
                {
                    // This shouldn't happen
                    throw new Exception("Estimated neck thickness is greater than required thickness");
                }

                // The estimate can be below the current hold, so the search starts from whichever
                // is thicker.
                guessNeckThickness = OptimizerMath.Max(this.Nozzle.Neck.ThicknessInternalHold, currentNeckThickness);

                if (this.Nozzle.NeckCylinder.ProductForm == ProductForm.Pipe)
                {
                    // Candidates share the standard pipe's NPS, are thicker than the current hold,
                    // and are ordered by descending ID. FirstOrDefault takes the first candidate
                    // in that order thicker than the guess.
                    List<B36_10PipeSchedule> fullWallThicknessPipeSchedule = RefData.B36_10PipeScheduleList.Where(x => x.NPS_Double == this.Calc.StandardPipe.NPS_Double && x.Thickness > this.Nozzle.NeckCylinder.ThicknessInternalHold)
                        .OrderByDescending(x => x.ID).ToList();
                    while (this.Calc.IsAdequatelyReinforced == false)
                    {
                        // Get the thinnest standard thickness on the same schedule or heavier
                        var nextStandardThickness = fullWallThicknessPipeSchedule.FirstOrDefault(x => x.Thickness > guessNeckThickness);

                        // We are exceeding standard pipe schedules, so restore the neck thickness
                        if (nextStandardThickness == null)
                        {
                            // Only the hold is restored here; CalcAreas is not rerun before
                            // returning.
                            this.Nozzle.Neck.ThicknessInternalHold = currentNeckThickness;
                            return;
                        }

                        // NeckCylinder and Neck are the same object here, because SizePipeNozzle
                        // assigned Neck from NeckCylinder.
                        this.Nozzle.NeckCylinder.ThicknessInternalHold = nextStandardThickness.Thickness;
                        this.Calc.CalcAreas();

                        if (!this.Calc.IsAdequatelyReinforced)
                        {
                            guessNeckThickness = this.Nozzle.Neck.ThicknessInternalHold;
                        }
                    }
                }
                else
                {
                    while (this.Calc.IsAdequatelyReinforced == false)
                    {
                        // Each pass adds a whole unit and then snaps to a common plate size, so it
                        // continues until the opening is adequate.
                        this.Nozzle.Neck.ThicknessInternalHold = PlateHelpers.CommonPlateThickness(this.Nozzle.NeckCylinder.ThicknessInternalHold + 1);
                        this.Calc.CalcAreas();
                        if (!this.Calc.IsAdequatelyReinforced)
                        {
                            guessNeckThickness = this.Nozzle.Neck.ThicknessInternalHold;
                        }
                    }
                }

                // The guess changes only on passes that fail, so this tests the last failing
                // thickness; for example, with t 0.5 and ratio 3 the limit is 1.5.
                if (guessNeckThickness > this.Calc.t * (ShopConfiguration?.NozzleMaximumThicknessRatio ?? 3))
                {
                    this.Nozzle.Neck.ThicknessInternalHold = currentNeckThickness;
                    this.Calc.CalcAreas();
                    return;
                }
            }
        }

        /// <summary>
        /// The OD is held at the standard pipe OD, or at NominalSize when no standard pipe matches;
        /// thickness is left to later calculation.
        /// </summary>
        private void SetupPipeCylinder()
        {
            this.Nozzle.NeckCylinder = new Cylinder()
            {
                Material = this.Nozzle.Material,
                Lining = this.Nozzle.Lining,
                OutsideDiameterHold = this.Calc.StandardPipe?.OD ?? this.Nozzle.NominalSize,
                DesignPress = this.Nozzle.DesignPress,
                DesignTemp = this.Nozzle.DesignTemp,
                CorrosionAllowance = this.Nozzle.CorrosionAllowance,
                HeatExch = this.Nozzle.HeatExch,
                Name = "Nozzle " + this.Nozzle.Mark + " neck",
                Id = ShellTubePartIds.NozzleCylinder(this.Nozzle.Id),
                PartCountPerExch = this.Nozzle.QuantityPerExch,
            };
        }
    }
}
