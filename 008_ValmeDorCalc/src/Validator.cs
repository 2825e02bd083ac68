/*
 * Checks a heat exchanger's inputs before an estimate and its calculated parts afterward. Findings
 * go into the exchanger's Messages lists, sorted into InvalidInput, Design, Informative, Warning
 * and Code. Many missing or out-of-range inputs are overwritten in place with defaults so the
 * estimate can go on. ValidateInput runs the checks shared by all exchangers, then hands off by
 * runtime type to the shell-and-tube, air cooler or vessel checks. ValidateOutput checks cylinder
 * thicknesses and, for shell-and-tube units, tube fit and tubesheet thickness. Later calculations
 * only see these defaults if ValidateInput runs before them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ValmeDor.Calc.Enums;
using ValmeDor.Calc.Installation;
using ValmeDor.Calc.ShellTubeParts;

namespace ValmeDor.Calc
{
    /// <summary>
    /// Holds no state of its own. Every method reads and changes only the exchanger passed in and
    /// its Messages.
    /// </summary>
    static class Validator
    {
        /// <summary>
        /// Entry point for the input checks. Shared checks run first, then each type-specific check
        /// whose cast succeeds. Invalid counts and rates only add messages and are left unchanged.
        /// Bad material factors and pipe sizes are replaced so the estimate can continue.
        /// </summary>
        internal static void ValidateInput(HeatExchanger exch)
        {
            Messages messages = exch.Messages;
            // A cancelled calculation returns before any check, so it gets no messages and none of
            // the defaults below are applied.
            if (messages.IsCalcCancelled)
                return;
            if (exch.ExchInSeries < 1)
                messages.InvalidInput.Add("Number of heat exchangers in series is invalid.");
            if (exch.ExchInParallel < 1)
                messages.InvalidInput.Add("Number of heat exchangers in parallel is invalid.");

            // Each pipeline's main line size below 0.75 is replaced with 1 and a Design note is
            // added. A value of -1 is left out of this check and stays as it is. Example: an input
            // of 0.5 becomes 1, while 0.75 is kept.
            foreach (Pipeline p in exch.Installation.Piping.Pipelines)
            {
                if (p.MainLineSizeInput != -1 && p.MainLineSizeInput < 0.75)
                {
                    messages.Design.Add(string.Format("Nominal size of {0} for piping is invalid.  1 NPS (DN 25) is used for the estimate.", p.MainLineSize));
                    p.MainLineSizeInput = 1;
                }
            }

            // The null test is needed because a comparison with a null nullable value is false in
            // C#. With `< 0` alone, a missing labor rate would pass without a message.
            if (exch.ShopSite.LaborRate == null ||  exch.ShopSite.LaborRate < 0)
                messages.InvalidInput.Add("Shop labor rate is invalid.");
            // Negative material factors are reset to 1 with an Informative note instead of being
            // rejected. A factor of exactly 0 passes unchanged. The same rule repeats for the high
            // alloy and low alloy factors.
            if (exch.ShopSite.CarbonSteelMaterialFactor < 0)
            {
                messages.Informative.Add("Shop carbon steel material factor is invalid.  The estimate will be based on a factor of 1.");
                exch.ShopSite.CarbonSteelMaterialFactor = 1;
            }
            if (exch.ShopSite.HighAlloyMaterialFactor < 0)
            {
                messages.Informative.Add("Shop high alloy material factor is invalid.  The estimate will be based on a factor of 1.");
                exch.ShopSite.HighAlloyMaterialFactor = 1;
            }
            if (exch.ShopSite.LowAlloyMaterialFactor < 0)
            {
                messages.Informative.Add("Shop low alloy material factor is invalid.  The estimate will be based on a factor of 1.");
                exch.ShopSite.LowAlloyMaterialFactor = 1;
            }

            // The three casts are tested one after another, so each type-specific check runs only
            // when the object is an instance of that type.
            ShellTube shellTube = exch as ShellTube;
            if (shellTube != null)
                ValidateShellTubeInput(shellTube);
            AirCooler airCooler = exch as AirCooler;
            if (airCooler != null)
                ValidateAirCoolerInput(airCooler);
            Vessel vessel = exch as Vessel;
            if (vessel != null)
                ValidateVesselInput(vessel);
        }

        /// <summary>
        /// Checks bundle tube geometry and pricing; in this class it is called only from the
        /// shell-and-tube path. Nullable comparisons such as BundleBareArea &lt; 0 are false when
        /// the value is null. A missing area or count is therefore caught only by the combined
        /// test, which needs at least one of the two.
        /// </summary>
        private static void ValidateTubes(HeatExchanger exch, Tubes tubes)
        {
            Messages messages = exch.Messages;
            if (tubes.BundleBareArea < 0)
                messages.InvalidInput.Add("Surface area is invalid");
            if (tubes.BundleBareArea == null && tubes.TubesheetHoleCount == null)
                messages.InvalidInput.Add("Surface area or tube count is required");
            if (tubes.TubesheetHoleCount <= 0)
                messages.InvalidInput.Add("Tube count is invalid");
            // Pitch must be strictly larger than the OD, so a pitch equal to the OD is rejected. A
            // null pitch skips both this check and the pitch ratio check below.
            if (tubes.TransversePitch != null && tubes.TransversePitch <= tubes.OutsideDiameter)
                messages.InvalidInput.Add("Tube pitch must be larger than tube outside diameter");
            // Length is rounded to two decimals before the test. 60.004 ft rounds to 60.00 and
            // passes, while 60.006 rounds to 60.01 and gets the note.
            if (Math.Round(tubes.StraightLengthFeet, 2) > 60)
                messages.Design.Add("A tube length greater than 60 ft (12.3 m) is beyond the limits of many tube mills and tube suppliers.  Hydrolancing a tube longer than 60ft can also be a problem.");
            // Example: a pitch of 1.0 with an OD of 0.8 gives 1.25 and passes. A pitch of 0.9
            // gives 1.125, which rounds to 1.13 and gets the note. A pitch at or below the OD
            // already produced the InvalidInput message above and also gets this note.
            if (tubes.TransversePitch != null && Math.Round(tubes.TransversePitch.Value / tubes.OutsideDiameter, 2) < 1.25)
                messages.Design.Add("TEMA requires a pitch ratio (tube pitch / tube OD) of at least 1.25");
            // Only plain, low-fin and high-fin tubes have a calculated price. Any other type needs
            // PricePerFoot from the user, or an InvalidInput message is added.
            if (tubes.Type != TubeType.Plain && tubes.Type != TubeType.LowFin && tubes.Type != TubeType.HighFin)
            {
                if (tubes.PricePerFoot == null)
                    messages.InvalidInput.Add("Program cannot calculate the cost for " + tubes.Type.Description() + " Tubes.  User defined tube price is required.");
            }
        }

        /// <summary>
        /// Vessel checks. A null vacuum temperature takes the design temperature. If that is null
        /// too, it stays null and the later design temperature check reports it. Negative design
        /// pressure is clamped to 0 before the null check. A null pressure is not touched by the
        /// clamp, because the comparison is false, and is then reported as required.
        /// </summary>
        private static void ValidateVesselInput(Vessel vessel)
        {
            Messages messages = vessel.Messages;
            // A pressure over 30000 only asks the user to verify it; the value is kept.
            if (vessel.Assembly.DesignPressure > 30000)
                messages.InvalidInput.Add("The channel design pressure is too high.  Verify that specified value is correct.");
            if (vessel.Assembly.VacuumTemp == null)
                vessel.Assembly.VacuumTemp = vessel.Assembly.DesignTemp;
            if (vessel.ExchCount < 1)
                messages.InvalidInput.Add("Number of vessels is invalid.");
            if (vessel.ExchCount < 1)
                messages.InvalidInput.Add("Number of vessels is invalid.");
            if (vessel.Assembly.DesignPressure < 0)
                vessel.Assembly.DesignPressure = 0;
            // Each section goes through CheckVesselSection, which adds one message per missing
            // diameter or length and names the section.
            foreach (VesselSectionBase section in vessel.Sections)
            {
                CheckVesselSection(section, messages);
            }
            if (vessel.Assembly.DesignPressure == null)
                messages.InvalidInput.Add("The vessel design pressure is required.");
            if (vessel.Assembly.DesignTemp == null)
                messages.InvalidInput.Add("The vessel design temperature is required.");
            if (vessel.HeightAboveGrade < 1)
                messages.InvalidInput.Add("Height above grade is invalid.");
            if (vessel.Assembly.Material == null)
                messages.InvalidInput.Add("The vessel material in not specified.");

            // A null nozzle, or a size of -1 or 0, is reported as missing. The continue then skips
            // the resizing test for that nozzle. Remaining sizes below 0.7 are replaced with 10.
            // Example: 0.5 becomes 10 with an Informative note, while 0.75 is kept.
            foreach (Nozzle nozzle in vessel.Assembly.Nozzles)
            {
                if (nozzle == null || nozzle.NominalSize == -1 || nozzle == null || nozzle.NominalSize == 0)
                {
                    messages.InvalidInput.Add("Nozzle size is required.");
                    continue;
                }
                if (nozzle != null && nozzle.NominalSize < 0.7)
                {
                    messages.Informative.Add(string.Format("Nozzle size of {0} is invalid.  NPS 10 is used for the calculations", nozzle.NominalSize));
                    nozzle.NominalSize = 10;
                }
            }
        }

        /// <summary>
        /// Only VesselShellSection instances need a diameter; every section needs a length. Both
        /// checks look only for null, so zero or negative values pass here.
        /// </summary>
        private static void CheckVesselSection(VesselSectionBase section, Messages messages)
        {
            VesselShellSection shellSection = section as VesselShellSection;
            if (shellSection != null)
            {
                if (shellSection.DiameterInput == null)
                    messages.InvalidInput.Add("The " + section.Name + " diameter is required.");
            }
            if (section.LengthInput == null)
                messages.InvalidInput.Add("The " + section.Name + " length is required.");
        }

        /// <summary>
        /// Runs the tube checks first, then settles defaults and reports for shell-and-tube inputs.
        /// Some results depend on step order. The pressure × diameter products are tested before
        /// negative pressures are clamped and null pressures are set to 150. A missing pressure
        /// therefore gives a null product and no RCB 1.11 note on this run. Tubepasses is defaulted
        /// before the U-tube rules that read it.
        /// </summary>
        private static void ValidateShellTubeInput(ShellTube shellTube)
        {
            Messages messages = shellTube.Messages;
            Tubes tubes = shellTube.Bundle.Tubes;
            ShellAssembly shellAssembly = shellTube.ShellAssembly;
            ChannelAssembly channelAssembly = shellTube.ChannelAssembly;
            ShellTubeBundleAssembly bundle = shellTube.Bundle;

            ValidateTubes(shellTube, shellTube.Bundle.Tubes);

            // The installation cost note is added only when installation cost is included and the
            // scope is something other than a complete unit.
            if (shellTube.Scope != ShellTubeFabricationScope.CompleteUnit && shellTube.IncludeInstallationCost)
                messages.Informative.Add("The calculated installaton cost is based on a complete unit in a new plant.  Override the calculated installation costs as necessary.  Consider adding additional cost if demolition and disposal of existing components is required.");

            // A missing pass count becomes 2. The < 1 test and the U-tube rules below therefore
            // see a number.
            if (shellTube.Bundle.Tubepasses == null)
                shellTube.Bundle.Tubepasses = 2;
            if (shellTube.Bundle.Tubepasses < 1)
                messages.InvalidInput.Add("The number of tubepasses is invalid.");

            // An OD above 2.1 gets an uncommon-size note. Above 10 a second note is added, but to
            // the Design list rather than InvalidInput.
            if (tubes.OutsideDiameter > 2.1)
                messages.Design.Add("A tube OD greater than " + FormatExtensions.ToIncheAndMm(2) + " is uncommon.  At very large diameters pipe might be required.");
            if (tubes.OutsideDiameter > 10)
                messages.Design.Add("The tube diameter is invalid.");

            if (shellTube.ChannelAssembly.DesignPressure > 30000)
                messages.InvalidInput.Add("The channel design pressure is too high.  Verify that specified value is correct.");
            if (shellTube.ShellAssembly.DesignPressure > 30000)
                messages.InvalidInput.Add("The shell design pressure is too high.  Verify that specified value is correct.");

            if (tubes.OutsideDiameter < 0.25)
                messages.InvalidInput.Add("Tube OD is less than minimum allowed.");
            // Example: an OD of 0.75 with a thickness of 0.4 gives 0.8, which is larger than the
            // OD, so it is reported.
            if (tubes.OutsideDiameter < tubes.Thickness * 2)
                messages.InvalidInput.Add("Tube OD is less than double tube thickness.");
            if (tubes.StraightLengthFeet < 0.5)
                messages.InvalidInput.Add("Tube length is invalid.");
            if (tubes.Thickness < 0.022)
                messages.InvalidInput.Add("Tube thickness is invalid.");

            // The shell inside diameter must be at least 3. All three TEMA letters must be set.
            if (shellAssembly.ShellInsideDiameter < 3)
                messages.InvalidInput.Add("Shell diameter is invalid.");
            if (shellTube.TemaRear == TemaRearType.Unspecified || shellTube.TemaShell == TemaShellType.Unspecified || shellTube.TemaFront == TemaFrontType.Unspecified)
                messages.InvalidInput.Add("TEMA type is invalid.");

            // A D front head is always given the construction note. With an L, M or N rear head it
            // is also reported as invalid.
            if (shellTube.TemaFront == TemaFrontType.D)
                messages.Design.Add("Program estimates a D type head similar construction to a C type head.  The body flange design is based on the use of a welded diaphram, weld ring gasket, and thru bolting.");
            if (shellTube.TemaFront == TemaFrontType.D)
            {
                if (shellTube.TemaRear == TemaRearType.L || shellTube.TemaRear == TemaRearType.M || shellTube.TemaRear == TemaRearType.N)
                    messages.InvalidInput.Add("TEMA type is invalid.  TEMA type D should be specified with U tube construction.");
            }

            // A C front head with an L, M or N rear head is reported as invalid.
            if (shellTube.TemaFront == TemaFrontType.C)
            {
                if (shellTube.TemaRear == TemaRearType.L || shellTube.TemaRear == TemaRearType.M || shellTube.TemaRear == TemaRearType.N)
                    messages.InvalidInput.Add("TEMA type is invalid.  A removable bundle is required for TEMA type C.");
            }

            // An N front head with an L or M rear head gets a recommendation note only; no
            // InvalidInput message is added.
            if (shellTube.TemaFront == TemaFrontType.N)
            {
                if (shellTube.TemaRear == TemaRearType.L || shellTube.TemaRear == TemaRearType.M)
                    messages.Design.Add("The TEMA type is not recommended.  A rear head of type N is recommended with a N type front head in order to have identical tubesheets.  UHX fixed tubesheet calculationsare only applicable to identical tubesheets.  Tubesheet calculations are based on the a channel welded to with the tubesheet.");
            }

            if (shellTube.TemaRear == TemaRearType.L || shellTube.TemaRear == TemaRearType.M)
            {
                if (shellTube.TemaRear == TemaRearType.N)
                    messages.Design.Add("The TEMA type is not recommended.  A front head of type N is recommended with a N type rear head in order to have identical tubesheets.  UHX fixed tubesheet calculationsare only applicable to identical tubesheets.  Tubesheet calculations are based on the a channel bolted to the tubesheet.");
            }

            if (shellTube.ExchCount < 1)
                messages.InvalidInput.Add("Number of shells is invalid.");

            // Each product is design pressure × shell inside diameter. Example: 1500 × 80 =
            // 120000, which exceeds 100000 and adds the note.
            if (channelAssembly.DesignPressure * shellAssembly.ShellInsideDiameter > 100000)
                messages.Design.Add("Product of channel design pressure and diameter exceeds limits of TEMA RCB 1.11.  A special design may be required.");

            if (shellAssembly.DesignPressure * shellAssembly.ShellInsideDiameter > 100000)
                messages.Design.Add("Product of Shell design pressure and diameter exceeds limits of TEMA RCB 1.11.  A special design may be required.");

            // Negative pressures are clamped to 0. Null passes through untouched and is then set
            // to 150 below with a Design note.
            if (channelAssembly.DesignPressure < 0)
                channelAssembly.DesignPressure = 0;

            if (shellAssembly.DesignPressure < 0)
                shellAssembly.DesignPressure = 0;

            if (channelAssembly.DesignPressure == null)
            {
                channelAssembly.DesignPressure = 150;
                messages.Design.Add("The tube side design pressure is undefined.  Specify the design pressure for more accurate results.");
            }

            if (shellAssembly.DesignPressure == null)
            {
                shellAssembly.DesignPressure = 150;
                messages.Design.Add("The shell side design pressure is undefined.  Specify the design pressure for more accurate results.");
            }

            // Missing design temperatures on either side are set to 100 with a Design note.
            if (channelAssembly.DesignTemp == null)
            {
                channelAssembly.DesignTemp = 100;
                messages.Design.Add("The tube side design temperature is undefined.  Specify the design temperature for more accurate results.");
            }

            if (shellAssembly.DesignTemp == null)
            {
                shellAssembly.DesignTemp = 100;
                messages.Design.Add("The shell side design temperature is undefined.  Specify the design temperature for more accurate results.");
            }

            // The tube-side inlet-to-outlet difference above 200 is reported only for more than
            // one tube pass. With a single pass no message is added.
            if (OptimizerMath.Abs(channelAssembly.InletOperatingTemp - channelAssembly.OutletOperatingTemp) > 200 && shellTube.Bundle.Tubepasses > 1)
                messages.Design.Add("The operating temperature difference on the tubeside is in excess of 200 °F (110 °C).  The effects of these temperature gradients or differences on the design and leak tightness of the flanged joint are not considered by the pressure vessel code.  The pressure vessel code also assumes a uniform mean tube temperature for analysis.  Large temperature differences can cause excessive tube joint loads and or tube buckling.  See API 660 A.4.5.2 for more information.");

            // Compares tube-side inlet with shell-side inlet, and only for units that are not
            // fixed tubesheet.
            if (OptimizerMath.Abs(channelAssembly.InletOperatingTemp - shellAssembly.InletOperatingTemp) > 200 && !shellTube.IsFixedTubesheet)
                messages.Design.Add("The operating temperature difference between the tubeside and shellside is in excess of 200 °F (110 °C).  The effects of these temperature gradients or differences on the design and leak tightness of the flanged joint are not considered by the pressure vessel code.  See API 660 A.4.5.2 for more information.");

            // For K shells the kettle diameter must be at least the shell inside diameter; an
            // equal value passes.
            if (shellTube.TemaShell == TemaShellType.K && shellAssembly.KettleInsideDiameter < shellAssembly.ShellInsideDiameter)
                messages.InvalidInput.Add("Kettle diameter is invalid.");

            // Baffle count checks depend on baffle type. Segmental, no-tubes-in-window, helical
            // and full-support types each report a negative or missing PartCountPerExch in their
            // own wording. Null is tested on its own because `< 0` is false for null.
            if (bundle.TransverseBaffles.PartCountPerExch < 0 || bundle.TransverseBaffles.PartCountPerExch == null)
            {
                if (bundle.TransverseBaffles.BaffleType == BaffleType.SingleSegmental || bundle.TransverseBaffles.BaffleType == BaffleType.DoubleSegmental)
                    messages.InvalidInput.Add("Number of baffles is invalid.");
            }

            if (bundle.TransverseBaffles.BaffleType == BaffleType.NoTubesInWindow)
            {
                // For no-tubes-in-window baffles, a missing support plate count per baffle space
                // becomes 0 before the part count is checked.
                if (bundle.TransverseBaffles.SupportPlatesPerBaffleSpaceInput == null)
                    bundle.TransverseBaffles.SupportPlatesPerBaffleSpaceInput = 0;
                if (bundle.TransverseBaffles.PartCountPerExch < 0 || bundle.TransverseBaffles.PartCountPerExch == null)
                    messages.InvalidInput.Add("The sum of baffle plus support plates is invalid.");
            }

            if (bundle.TransverseBaffles.BaffleType == BaffleType.Helical)
            {
                if (bundle.TransverseBaffles.PartCountPerExch < 0 || bundle.TransverseBaffles.PartCountPerExch == null)
                    messages.InvalidInput.Add("Number of quadrants cannot is invalid.");
            }

            if (bundle.TransverseBaffles.BaffleType == BaffleType.FullSupports)
            {
                if (bundle.TransverseBaffles.PartCountPerExch < 0 || bundle.TransverseBaffles.PartCountPerExch == null)
                    messages.InvalidInput.Add("Number of full supports is invalid.");
            }

            // Stacking count and height above grade must each be at least 1.
            if (shellTube.MaxShellStackingCount < 1)
                messages.InvalidInput.Add("Maximum shell stacking height is invalid.");
            if (shellTube.HeightAboveGrade < 1)
                messages.InvalidInput.Add("Height above grade is invalid.");

            // Each required material adds its own message when null. The floating head material is
            // required only for S or T rear heads.
            if (shellAssembly.Material == null)
                messages.InvalidInput.Add("Shell material in not specified.");
            if (tubes.Material == null)
                messages.InvalidInput.Add("Tube material is not specified.");
            if (channelAssembly.Material == null)
                messages.InvalidInput.Add("Channel material in not specified.");
            if (bundle.FrontTubesheet.Material == null)
                messages.InvalidInput.Add("Tubesheet material in not specified.");
            if (bundle.TransverseBaffles.Material == null)
                messages.InvalidInput.Add("Baffle material in not specified.");
            if (bundle.FloatingHeadCoverMaterial == null)
            {
                if (shellTube.TemaRear == TemaRearType.S || shellTube.TemaRear == TemaRearType.T)
                    messages.InvalidInput.Add("Floating head material in not specified.");
            }

            // Shell and channel nozzles are pooled into one list, and front and rear tubesheet
            // nozzles into another. Each pool is then checked with its own size rules.
            List<Nozzle> shellNozzles = new List<Nozzle>();
            shellNozzles.AddRange(shellAssembly.Nozzles);
            shellNozzles.AddRange(channelAssembly.Nozzles);

            List<Nozzle> tubesheetNozzles = new List<Nozzle>();
            tubesheetNozzles.AddRange(bundle.FrontTubesheet.Nozzles);
            tubesheetNozzles.AddRange(bundle.RearTubesheet.Nozzles);

            // Tubesheet nozzles larger than 2 are reported as InvalidInput here. The later loop
            // over the same list adds a Design note and clamps them to 2, so an oversized
            // tubesheet nozzle gets both messages. A missing size here does not skip the following
            // test.
            foreach (Nozzle nozzle in tubesheetNozzles)
            {
                if (nozzle != null && nozzle.NominalSize == -1 || nozzle != null && nozzle.NominalSize == 0)
                    messages.InvalidInput.Add("Nozzle size is required.");
                if (nozzle != null && nozzle.NominalSize > 2)
                    messages.InvalidInput.Add("Tubesheet vent or drain should not be larger than 2 NPS (50 DN).");
            }

            // Shell and channel nozzles with a size of -1 or 0 are reported as missing and
            // skipped. Sizes below 0.75 are replaced with 10. The test is strict, so 0.75 is kept
            // and 0.5 becomes 10.
            foreach (Nozzle nozzle in shellNozzles)
            {
                if (nozzle != null && nozzle.NominalSize == -1 || nozzle != null && nozzle.NominalSize == 0)
                {
                    messages.InvalidInput.Add("Nozzle size is required.");
                    continue;
                }

                if (nozzle != null && nozzle.NominalSize < 0.75)
                {
                    messages.Informative.Add(string.Format("Nozzle size of {0} is invalid.  NPS 10 is used for the calculations", nozzle.NominalSize));
                    nozzle.NominalSize = 10;
                }
            }

            // QuantityPerExch is summed over shell outlet nozzles. The FirstOrDefault test limits
            // the message to shells that have at least one outlet nozzle, so a shell with none
            // gets no message. Example: one nozzle with quantity 1 sums to 1 and is reported;
            // quantity 2 passes.
            if (shellTube.TemaShell == TemaShellType.J12)
            {
                IEnumerable<Nozzle> outletNozzles = shellAssembly.Nozzles.Where(x => x.Service == NozzleService.Outlet);
                if (outletNozzles.Sum(x => x.QuantityPerExch) < 2 && outletNozzles.FirstOrDefault() != null)
                    messages.InvalidInput.Add("The number of outlet nozzles for TEMA J12 is expected to be at least 2, but" +
                            string.Format(" the outlet was specified with {0} nozzle.  Revise the number of outlet nozzles or specify a different TEMA type.", outletNozzles.Sum(x => x.QuantityPerExch)));
            }

            // J21 applies the same rule to inlet nozzles.
            if (shellTube.TemaShell == TemaShellType.J21)
            {
                IEnumerable<Nozzle> inletNozzles = shellAssembly.Nozzles.Where(x => x.Service == NozzleService.Inlet);
                if (inletNozzles.Sum(x => x.QuantityPerExch) < 2 && inletNozzles.FirstOrDefault() != null)
                    messages.InvalidInput.Add("The number of inlet nozzles for TEMA J21 is expected to be at least 2, but" +
                            string.Format(" the inlet was specified with {0} nozzle.  Revise the number of inlet nozzles or specify a different TEMA type.", inletNozzles.Sum(x => x.QuantityPerExch)));
            }

            // An H shell needs at least two inlet nozzles here and, in the next block, at least
            // two outlet nozzles; each side is reported on its own.
            if (shellTube.TemaShell == TemaShellType.H)
            {
                IEnumerable<Nozzle> inletNozzles = shellAssembly.Nozzles.Where(x => x.Service == NozzleService.Inlet);
                if (inletNozzles.Sum(x => x.QuantityPerExch) < 2 && inletNozzles.FirstOrDefault() != null)
                    messages.InvalidInput.Add("The number of inlet nozzles for TEMA H is expected to be at least 2, but" +
                            string.Format(" the inlet was specified with {0} nozzle.  Revise the number of inlet nozzles or specify a different TEMA type.", inletNozzles.Sum(x => x.QuantityPerExch)));
            }

            if (shellTube.TemaShell == TemaShellType.H)
            {
                IEnumerable<Nozzle> outletNozzles = shellAssembly.Nozzles.Where(x => x.Service == NozzleService.Outlet);
                if (outletNozzles.Sum(x => x.QuantityPerExch) < 2 && outletNozzles.FirstOrDefault() != null)
                    messages.InvalidInput.Add("The number of outlet nozzles for TEMA H is expected to be at least 2, but" +
                            string.Format(" the outlet was specified with {0} nozzle.  Revise the number of outlet nozzles or specify a different TEMA type.", outletNozzles.Sum(x => x.QuantityPerExch)));
            }

            // Any tubesheet nozzle on a horizontal unit gets a note, whatever its size.
            if (shellTube.IsOrientationHorizontal && tubesheetNozzles.Count > 0)
                messages.Design.Add("Tubesheet vents or drains are specified with a horizontal heat exchanger orientation.");

            // This clamp runs after the InvalidInput check above, so later calculations use 2 for
            // any larger tubesheet nozzle.
            foreach (Nozzle nozzle in tubesheetNozzles)
            {
                if (nozzle != null && nozzle.NominalSize > 2)
                {
                    messages.Design.Add(string.Format("Nozzle size of {0} is too large for a tubesheet vent or drain.  NPS 2 is used for the calculations", nozzle.NominalSize));
                    nozzle.NominalSize = 2;
                }
            }

            // A null length or clearance adds only the "required" message. The `< 1` comparisons
            // are false for null, so the "invalid" message is not added too.
            foreach (DistributionBelt belt in shellAssembly.DistributionBelts)
            {
                if (belt.Length == null)
                    messages.InvalidInput.Add("Distribution belt length is required.");
                if (belt.Length < 1)
                    messages.InvalidInput.Add("Distribution belt length is invalid.");
                if (belt.RadialClearance == null)
                    messages.InvalidInput.Add("Distribution belt radial clearance is required.");
                if (belt.RadialClearance < 1)
                    messages.InvalidInput.Add("Distribution belt radial clearance is invalid.");
            }

            // U-tubes need an even pass count of at least 2. Fewer than 2 becomes 2, including
            // counts already reported as invalid above. An odd count becomes 2, not the next even
            // number: 4 is kept, while 3 and 5 both become 2.
            if (shellTube.TemaRear == TemaRearType.U)
            {
                if (shellTube.Bundle.Tubepasses < 2)
                {
                    messages.Design.Add("The minimum number of tubepasses is 2 for U-tube heat exchanger.  The estimate is based on 2 tubepasses.");
                    shellTube.Bundle.Tubepasses = 2;
                }
                else if (shellTube.Bundle.Tubepasses % 2 == 1)
                {
                    messages.Design.Add("The number of tubepasses for a U-tube must be an even number.  The estimate is based on 2 tubepasses.");
                    shellTube.Bundle.Tubepasses = 2;
                }
            }

            // A tube pass count of -999 is reported as invalid input.
            if (shellTube.Bundle.Tubepasses == -999)
                messages.InvalidInput.Add("The number of tubepasses is invalid.");

            // Adds the API 660 compliance messages for the selected requirement and rear head type
            // to the Design messages, using UnionWith.
            messages.Design.UnionWith(API660.GetComplianceMessages(shellTube.Api660Requirement, shellTube.TemaRear));
        }

        /// <summary>
        /// Air cooler checks. A-frame units get only a Warning and return before any other check.
        /// None of the defaults in this method are applied to them.
        /// </summary>
        private static void ValidateAirCoolerInput(AirCooler airCooler)
        {
            Messages messages = airCooler.Messages;
            Tubes tubes = airCooler.Bundle.Tubes;

            if (airCooler.AirCoolerUnitType == AirCoolerUnitType.AFrameAirCooler)
            {
                airCooler.Messages.Warning.Add("Estimation of A-Frame Air Coolers is not currently supported.");
                return;
            }

            // Missing design pressure becomes 150 and missing design temperature becomes 100, each
            // with a Design note. A missing pass count becomes 2 without a note.
            if (airCooler.Bundle.DesignPress == null)
            {
                airCooler.Bundle.DesignPress = 150;
                messages.Design.Add("The design pressure is undefined.  Specify the design pressure for more accurate results.");
            }

            if (airCooler.Bundle.DesignTemp == null)
            {
                airCooler.Bundle.DesignTemp = 100;
                messages.Design.Add("The design temperature is undefined.  Specify the design temperature for more accurate results.");
            }

            if (airCooler.Bundle.Tubepasses == null)
                airCooler.Bundle.Tubepasses = 2;
            if (airCooler.Bundle.Tubepasses < 1)
                messages.InvalidInput.Add("The number of tubepasses is invalid.");

            // Either a tube count or a bundle bare area must be given.
            if (airCooler.Bundle.Tubes.TubesheetHoleCount == null && airCooler.Bundle.Tubes.BundleBareArea == null)
                messages.InvalidInput.Add("The tube count or bundle bare area is required.");

            // The OD is rounded to two decimals, so 1.504 passes and 1.506 gets the note.
            if (Math.Round(tubes.OutsideDiameter, 2) > 1.5)
                messages.Design.Add("Tube diameter greater than 1.5 inches (38.1 mm) is not recommended.  This is beyond the limits of many fabricators.");

            // Fewer than 2 fans per bay gets the API 661 note; fewer than 1 also gets
            // InvalidInput. Zero fans therefore produces both messages.
            if (airCooler.FansPerBay < 2)
                messages.Design.Add("API 661 requires at least two fans per bay.");

            if (airCooler.FansPerBay < 1)
                messages.InvalidInput.Add("Fans per bay is invalid.");

            // A missing horsepower reads as 0 here and passes the limit. The default of 20 is set
            // only afterwards, so a defaulted motor never gets this note. Example: 61.3 gets the
            // note, while 61.2 passes.
            if (Math.Round(airCooler.Structure.Motor.DesignHorsePower.GetValueOrDefault(), 1) > 61.2)
                messages.Design.Add("Motor power of 60HP (45 kW) and less is recommended.  A gear drive system is often required for motor power in excess 60 HP (45 kW).");

            if (airCooler.Structure.Motor.DesignHorsePower == null)
            {
                airCooler.Structure.Motor.DesignHorsePower = 20;
                messages.Informative.Add("Specify the motor power to improve estimate accuracy.  20 Hp (15 kW) is used for the estimate.");
            }

            // The API 661 note covers ODs from 0.25 up to just under 1 after rounding. Below 0.25
            // InvalidInput is added instead, so no OD gets both.
            if (Math.Round(tubes.OutsideDiameter, 3) < 1 && tubes.OutsideDiameter >= 0.25)
                messages.Design.Add("Tube diameter is less than minimum required by API 661.  This is beyond the limits of most fabricators.");

            if (tubes.OutsideDiameter < 0.25)
                messages.InvalidInput.Add("Tube diameter is less than minimum allowed.");
            if (tubes.OutsideDiameter < tubes.Thickness * 2)
                messages.InvalidInput.Add("Tube diameter is less than double tube thickness.");
            // Air cooler tubes must be at least 3 ft long, compared with 0.5 ft for
            // shell-and-tube.
            if (tubes.StraightLengthFeet < 3)
                messages.InvalidInput.Add("Tube length is invalid.");

            if (airCooler.ExchCount < 1)
                messages.InvalidInput.Add("Number of bays is invalid.");
            if (tubes.Thickness < 0.022)
                messages.InvalidInput.Add("Tube thickness is invalid.");

            if (airCooler.Bundle.BundlesPerBay < 1)
                messages.InvalidInput.Add("Number of bundles per bay is invalid.");

            // Split headers are reduced to match the pass count. With one pass any split becomes
            // None. With two passes, two splits become one. The one-pass rule runs first, so a
            // one-pass unit with two splits ends at None, and the next block then sees None.
            if (airCooler.Bundle.HeaderBoxSplit == HeaderBoxSplit.OneSplit || airCooler.Bundle.HeaderBoxSplit == HeaderBoxSplit.TwoSplits)
            {
                if (airCooler.Bundle.Tubepasses == 1)
                {
                    messages.Design.Add("A split header isn't necessary with one tubepass.  Zero splits are used for the header design.");
                    airCooler.Bundle.HeaderBoxSplit = HeaderBoxSplit.None;
                }
            }

            if (airCooler.Bundle.HeaderBoxSplit == HeaderBoxSplit.TwoSplits)
            {
                if (airCooler.Bundle.Tubepasses == 2)
                {
                    messages.Design.Add("A header with two splits isn't possible with two tubepasses.  One split is used for the header design.");
                    airCooler.Bundle.HeaderBoxSplit = HeaderBoxSplit.OneSplit;
                }
            }

            // One to three tube rows get the effectiveness note. More than eight rows get a note
            // only for non-plain tubes. Zero or fewer rows are reported as invalid.
            if (airCooler.Bundle.TubeRows < 4 && airCooler.Bundle.TubeRows > 0)
                messages.Design.Add("Minimum recommended number of tube rows is 4.  The heat exchanger effectiveness is reduced with tube rows less than 4.");

            if (airCooler.Bundle.TubeRows > 8 && tubes.Type != TubeType.Plain)
                messages.Design.Add("A tube bundle with greater than 8 rows is rarely an economical design, and is more difficult to clean on the airside.  Consider using less tube rows.");

            if (airCooler.Bundle.TubeRows < 1)
                messages.InvalidInput.Add("Number of tube rows is invalid.");
            if (airCooler.BayWidthFeetExcludingDucts < 2)
                messages.InvalidInput.Add("Bay width is invalid.");

            // The pressure was defaulted above, so it is not null here. A negative value is
            // clamped to 0 before the 5000 limit test.
            if (airCooler.Bundle.DesignPress < 0)
                airCooler.Bundle.DesignPress = 0;
            if (airCooler.Bundle.DesignPress > 5000)
                messages.Design.Add("A special header design may be required with a pressure greater than 5000 psi (345 barg).");

            // High-fin limits are checked after rounding: height 0.5 to 0.625 and density 6 to 11
            // fins per inch, both inclusive. A negative height gets the InvalidInput message and
            // also the range note.
            if (tubes.Type == TubeType.HighFin)
            {
                if (airCooler.Bundle.HighFins.FinHeight < 0)
                    messages.InvalidInput.Add("Fin nominal height is invalid.");
                if (Math.Round(airCooler.Bundle.HighFins.FinHeight, 3) > 0.625 || Math.Round(airCooler.Bundle.HighFins.FinHeight, 3) < 0.5)
                    messages.Design.Add("The specified fin height is beyond the limits of many manufacturers.  Industry standard nominal height for aluminum fins is 0.625 inches (15.875 mm), or in rare cases 0.5 inches (12.7 mm).");
                if (Math.Round(airCooler.Bundle.HighFins.FinsPerInch, 1) > 11 || Math.Round(airCooler.Bundle.HighFins.FinsPerInch, 1) < 6)
                    messages.Design.Add("The specified fin density is beyond the limits of many manufacturers.  Industry standard fin density for aluminum fins is 6 fins/inch (236.2 fins/m) to 11 (433.1 fins/m).");
            }

            // A size of -1 or 0 is reported as missing. The else keeps it out of the replacement.
            // The threshold is inclusive here, so 0.75 becomes 10, unlike shell-and-tube nozzles
            // where 0.75 is kept.
            foreach (Nozzle nozzle in airCooler.Bundle.Nozzles)
            {
                if (nozzle.NominalSize == -1 || nozzle.NominalSize == 0)
                    messages.InvalidInput.Add("Nozzle size is required.");
                else if (nozzle.NominalSize <= 0.75)
                {
                    messages.Informative.Add(string.Format("Nozzle size of {0} is invalid.  NPS 10 is used for the calculations", nozzle.NominalSize));
                    nozzle.NominalSize = 10;
                }
            }

            if (tubes.Material == null)
                messages.InvalidInput.Add("Tube material is not specified.");
            if (airCooler.Bundle.HeaderMaterial == null)
                messages.InvalidInput.Add("Header material is not specified.");
        }

        /// <summary>
        /// Checks calculated results after parts exist. Each Cylinder part whose thickness is below
        /// its internal pressure thickness gets a Code message on cyl.Messages. If either value is
        /// null, the comparison is false and no message is added. Shell-and-tube units then go
        /// through ValidateShellTubeOutput.
        /// </summary>
        internal static void ValidateOutput(HeatExchanger exch)
        {
            Messages messages = exch.Messages;

            foreach (Part part in exch.Parts)
            {
                Cylinder cyl = part as Cylinder;
                if (cyl != null)
                    if (cyl.CylinderMinimumThicknessCodeCalc.InternalPressureThickness > cyl.Thickness && cyl.CylinderMinimumThicknessCodeCalc.InternalPressureThickness != null && cyl.Thickness != null)
                        cyl.Messages.Code.Add(part.Name + " thickness of " +
                            cyl.Thickness.ToInchAndMM() + " is less than what is required for internal pressure " + cyl.CylinderMinimumThicknessCodeCalc.InternalPressureThickness.ToInchAndMM());
            }

            ShellTube shellTube = exch as ShellTube;
            if (shellTube != null)
                ValidateShellTubeOutput(shellTube);
        }

        /// <summary>
        /// Tube fit compares count × OD² with 90% of the shell ID squared. Example: 500 tubes of OD
        /// 0.75 give 281.25. A shell ID of 20 gives 0.9 × 400 = 360, which fits. A shell ID of 17
        /// gives 260.1, so that tube count is reported.
        /// </summary>
        private static void ValidateShellTubeOutput(ShellTube shellTube)
        {
            Messages messages = shellTube.Messages;
            Tubes tubes = shellTube.Bundle.Tubes;

            if (tubes.TubesheetHoleCount * tubes.OutsideDiameter * tubes.OutsideDiameter > 0.9 * shellTube.ShellAssembly.ShellInsideDiameter * shellTube.ShellAssembly.ShellInsideDiameter)
                messages.Design.Add(string.Format("The tube count of {0} is not possible with the specified shell inside diameter.", tubes.TubesheetHoleCount));

            // Only non-horizontal units with a fixed tubesheet calculation and no nozzles on
            // either tubesheet are checked. When h is less than h_min + 2, the informative note is
            // added.
            if (!shellTube.IsOrientationHorizontal)
            {
                if (shellTube.Bundle.FixedTubesheetCodeCalc != null && shellTube.Bundle.FixedTubesheetCodeCalc.h_min + 2 > shellTube.Bundle.FixedTubesheetCodeCalc.h && shellTube.Bundle.FrontTubesheet.Nozzles.Count == 0 && shellTube.Bundle.RearTubesheet.Nozzles.Count == 0)
                    messages.Informative.Add("Tubesheet thickness might be controlled by the clearances around tubesheet vents and drains.  Add these nozzles to more accurately predict the tubesheet thickness.");
            }
        }
    }
}
