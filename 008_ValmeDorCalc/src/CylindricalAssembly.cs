/*
 * Holds the user-entered design inputs for a cylindrical shell-and-tube assembly and pushes them
 * onto the assembly's parts and nozzles. RunExternalPressureCalcs gives every non-skirt thickness
 * part the vacuum pressure and temperature, then runs external-pressure and required-length calcs
 * for cylinders only. InitializeNozzles copies design conditions onto each nozzle and resizes its
 * location list to QuantityPerExch. It then calls NameNozzles, which depends on that location
 * count to build per-location marks.
 */
using ValmeDor.Calc.Enums;
using ValmeDor.Calc.ShellTubeParts;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ValmeDor.Calc
{
    public class CylindricalAssembly : ShellTubePartAssembly
    {
        #region User Input
        public int SeamWeldingProcessNumber { get; set; } = 1;
        public int NozzleWeldingProcessNumber { get; set; } = 1;
        public int PaintingProcessNumber { get; set; } = 1;
        public double? InsulationThickness { get; set; }
        public double? InsulationDensity { get; set; } = 0.013;//lb/in^3
        public double? VacuumPressure { get; set; }
        public double? DesignPressure { get; set; }
        public double? DesignTemp { get; set; }
        public double? VacuumTemp { get; set; }
        public double? OperatingLiquidLevelDistanceInput { get; set; }
        /// <summary>
        /// Returns the estimated full level when the full-estimate flag is set; otherwise it
        /// returns the raw input, which may be null.
        /// </summary>
        public double? OperatingLiquidLevelDistanceOutput
        {
            get
            {
                if (IsOperatingLiquidStaticHeadEstimatedFull)
                    return OperatingLiquidLevelDistanceFullEstimated;
                return OperatingLiquidLevelDistanceInput;
            }
        }
        public double OperatingLiquidLevelDistanceFullEstimated { get; internal set; }
        public double? OperatingLiquidSpecificGravity { get; set; } = 1;
        public bool IsStaticHeadAddedToDesignPressure { get; set; }
        public bool IsOperatingLiquidStaticHeadEstimatedFull { get; set; }
        public HeatTreatmentRequirement HeatTreatment { get; set; }
        public RadiographyRequirement Radiography { get; set; }
        public Lining Lining { get; } = new Lining();
        public Material Material { get; set; }
        public double CorrosionAllowance { get; set; }
        public FlangeType BodyFlangeType { get; set; }
        public FlangeCode BodyFlangeCode { get; set; }
        public SecondaryNozzleSize NozzleConnectionForProjection { get; set; } = SecondaryNozzleSize.TwoInch;
        public bool AreConesLineOfReinforcment { get; set; }
        #endregion

        #region External Pressure Calc
        public void RunExternalPressureCalcs(List<CodePart> parts)
        {
            // ToList takes a snapshot of the non-skirt thickness parts, and every one of them gets
            // the vacuum values, although only cylinders run calcs below.
            foreach (CodePartWithThickness cPart in parts.OfType<CodePartWithThickness>().Where(x => !(x is Skirt)).ToList())
            {
                //only check cylinders because we're going to use the surrounding cones in the calcs
                cPart.VacuumPress = VacuumPressure;
                // Falls back to DesignTemp when no vacuum temperature was entered.
                cPart.VacuumTemp = VacuumTemp ?? DesignTemp;
                if (cPart is Cylinder cyl)
                {
                    // The external-pressure length is found from the whole parts list and the
                    // cone-reinforcement flag. It is used to set up the corroded hot MAWP, which
                    // must happen before RunCalcs.
                    cyl.MAEP_ExternalPressureCodeCalc.SetupCorrodedHotMAWP(cyl, cyl.MAEP_ExternalPressureCodeCalc.GetExternalPressureLength(cyl, parts, AreConesLineOfReinforcment));
                    cyl.MAEP_ExternalPressureCodeCalc.RunCalcs();
                    cyl.LMax_ExternalPressureCodeCalc.Run_L_Required_Calcs(cyl);
                }
            }
        }
        #endregion

        #region Nozzles Calc
        public void InitializeNozzles(List<Nozzle> nozzles, HeatExchanger heatExchanger)
        {
            foreach (Nozzle nozzle in nozzles)
            {
                // A null design temperature or pressure reaches the nozzle as 0.
                nozzle.DesignTemp = DesignTemp.GetValueOrDefault();
                nozzle.DesignPress = DesignPressure ?? 0;
                nozzle.Material = Material;
                nozzle.CorrosionAllowance = CorrosionAllowance;
                // Each nozzle takes the result of Lining.Clone() instead of the assembly's own
                // Lining reference.
                nozzle.Lining = Lining.Clone();
                nozzle.HeatExch = heatExchanger;
                // Auxiliary nozzles get no insulation; all other nozzles get the assembly
                // thickness, or 2 when it is unset.
                nozzle.InsulationThickness = nozzle.Service == NozzleService.Auxiliary ? 0 : InsulationThickness ?? 2;
                nozzle.SecondaryNozzleSize = NozzleConnectionForProjection;

                // Boots or domes that had a flange or cap end become caps. Every other nozzle is set
                // to a flange end.
                if ((nozzle.IsBoot || nozzle.IsDome) && (nozzle.NozzleEndType == NozzleEndType.Flange || nozzle.NozzleEndType == NozzleEndType.Cap))
                    nozzle.NozzleEndType = NozzleEndType.Cap;
                else
                    nozzle.NozzleEndType = NozzleEndType.Flange;

                // Looks the parent up by Id in the same list, so an Id with no match leaves
                // ParentNozzle null.
                if (nozzle.ParentNozzleIdInput != null)
                    nozzle.ParentNozzle = nozzles.FirstOrDefault(x => x.Id == nozzle.ParentNozzleIdInput);

                // Grows or trims the list from the end to exactly QuantityPerExch; for example, a
                // quantity of 3 with 1 location adds 2 new locations.
                while (nozzle.QuantityPerExch > nozzle.NozzleLocations.Count)
                    nozzle.NozzleLocations.Add(new NozzleLocation());
                while (nozzle.NozzleLocations.Count > nozzle.QuantityPerExch)
                    nozzle.NozzleLocations.RemoveAt(nozzle.NozzleLocations.Count - 1);
                foreach (NozzleLocation location in nozzle.NozzleLocations)
                    location.Nozzle = nozzle;
            }

            // Naming runs after resizing so the number of location marks matches the quantity.
            NameNozzles(nozzles);
        }

        public void NameNozzles(List<Nozzle> nozzles)
        {
            foreach (Nozzle nozzle in nozzles)
            {
                var nozzleLocationCount = 0;
                foreach (NozzleLocation location in nozzle.NozzleLocations)
                {
                    // When there are several locations and Mark is null, the location marks are
                    // left unchanged.
                    if (nozzle.NozzleLocations.Count > 1)
                    {
                        if (nozzle.Mark != null)
                        {
                            // Only the text before the first '-' is used, so a mark already
                            // combined as "N1-N3" is renamed the same way on a repeat call. For
                            // "N1" with three locations, the trailing 1 is parsed and the marks
                            // become N1, N2 and N3. A mark like "NA" has no digit and instead gets
                            // NA1, NA2 and so on.
                            var firstValue = nozzle.Mark.Split('-').First();
                            if (firstValue.Length == 1)
                                location.Mark = nozzle.Mark + (nozzleLocationCount + 1);
                            else if (int.TryParse(firstValue.Last().ToString(), out var lastValue))
                                location.Mark = string.Format("{0}{1}", firstValue.Substring(0, firstValue.Length - 1), nozzleLocationCount + lastValue);
                            else
                                location.Mark = nozzle.Mark + (nozzleLocationCount + 1);
                        }
                    }
                    else
                    {
                        // A single location takes the nozzle's mark as it is, including null.
                        location.Mark = nozzle.Mark;
                    }
                    nozzleLocationCount++;
                }

                // The nozzle mark becomes the first-to-last range, for example "N1-N3".
                if (nozzle.NozzleLocations.Count > 1)
                    nozzle.Mark = nozzle.NozzleLocations.First().Mark + "-" + nozzle.NozzleLocations.Last().Mark;
            }
        }
        #endregion
    }
}
