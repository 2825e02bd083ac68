/*
 * Turns RefData reference rows into material properties at a temperature: allowable stress, yield
 * stress, thermal expansion coefficient, Poisson ratio and modulus of elasticity; GetYieldId
 * matches a code material to the TableY1 row that YieldStress reads. Temperature lookups copy a
 * material's per-temperature columns into a [temperature, value] table, clamp the temperature and
 * call one of two private linear interpolation overloads. Stress and expansion tables are cached
 * on the material object after the first call; the modulus table is rebuilt each time. Several
 * lookups lacking data add a message and return 0, or 0.3 for Poisson ratio.
 */
using ValmeDor.Data;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ValmeDor.Calc
{
    /// <summary>
    /// The class holds no state of its own. It reads the RefData collections and writes cached
    /// tables onto the material objects passed in, so every caller that shares one material object
    /// also shares its cached table.
    /// </summary>
    public static class MaterialHelpers
    {
        /// <summary>
        /// Resolves a code material id to the single TableY1 row with the same Spec_No, Type_Grade,
        /// Alloy_Desig_UNS_No and Min_Yield_Strength, narrowing by Class_Cond_Temper and
        /// Product_Form when several rows match. A null id returns null at once.
        /// </summary>
        public static TableY1 GetYieldId(int? codeMaterialId)
        {
            if (!codeMaterialId.HasValue) return null;

            // FirstOrDefault leaves matItem null when no code material has this id; the
            // null-conditional accesses below then compare every criterion against null instead of
            // throwing.
            var matItem = RefData.CodeMaterialList.FirstOrDefault(x => x.material_id == codeMaterialId);

            var scopeMatches = RefData.TableY1Materials
                .Where(x => x.Spec_No == matItem?.Spec_No &&
                x.Type_Grade == matItem?.Type_Grade &&
                x.Alloy_Desig_UNS_No == matItem?.Alloy_Desig_UNS_No &&
                x.Min_Yield_Strength == matItem?.Min_Yield_Strength)
                .ToList();

            // filter by condition temper
            if (scopeMatches
                .GroupBy(x => x.Class_Cond_Temper)
                .ToList().Count > 1)
                scopeMatches = scopeMatches
                    .Where(x => x.Class_Cond_Temper == matItem?.Class_Cond_Temper)
                    .ToList();

            // filter by size thickness range
            if (scopeMatches.GroupBy(x => x.Size_Thickness).ToList().Count > 1)
                scopeMatches = scopeMatches
                    .Where(x => x.Class_Cond_Temper == matItem?.Class_Cond_Temper)
                    .ToList();

            // A unique remaining row is returned without checking product form.
            if (scopeMatches.Count == 1)
                return scopeMatches.First();

            // If several thickness ranges remain and none has the material's product form, null is
            // returned.
            if (scopeMatches.GroupBy(x => x.Size_Thickness).ToList().Count > 1)
                return scopeMatches.FirstOrDefault(x => x.Product_Form == matItem?.Product_Form);

            // Reached when no row matched, or when several rows remain that share one
            // Size_Thickness value; no row is picked from such a tie.
            return null;
        }

        /// <summary>
        /// Returns the allowable stress for mat at temp. Limits_VIII_1 holds either "NP" or a
        /// numeric maximum temperature, and that number is used twice: as the clamp limit and as
        /// the interpolation's maxTemp, which decides whether a missing upper value may be bridged.
        /// </summary>
        public static double? AllowStress(double temp, CodeMaterial mat, Messages messages)
        {
            // The "NP" marker ends the lookup with a Code message and 0, before the limit would be
            // parsed as a number.
            if (mat.Limits_VIII_1 == "NP")
            {
                messages.Code.Add($"Material {mat.Spec_No} {mat.Type_Grade} is not permitted for use with ASME Sec. VIII, Div.1.  Specify a different code material.");
                return 0;
            }

            var maximumTempInTable = Convert.ToDouble(mat.Limits_VIII_1);

            // Above the limit, temp is lowered to it and a Code message records the substitution;
            // a temp equal to the limit passes through without a message.
            if (temp > maximumTempInTable)
            {
                messages.Code.Add($"Temperature above limit of ASME Sec. VIII, Div.1 for {mat.Spec_No} {mat.Type_Grade}.  The allowable stress at {maximumTempInTable.ToTemperatureString()} is used for the code calculations.");
                temp = maximumTempInTable;
            }

            // The table is built only on the first call for this material and stored in
            // mat.StressTable; later calls go straight to interpolation, so changes to the
            // d-columns after that call are not seen.
            if (mat.StressTable == null)
            {
                // Rows are fixed temperatures from 100 to 1800 in steps of 50, with d_20_to_100
                // filling the first row. Column 1 starts at 0, and 0 is what the two-dimensional
                // interpolation treats as a missing value.
                double[,] table = {
                                { 100, 0 },
                                { 150, 0 },
                                { 200, 0 },
                                { 250, 0 },
                                { 300, 0 },
                                { 350, 0 },
                                { 400, 0 },
                                { 450, 0 },
                                { 500, 0 },
                                { 550, 0 },
                                { 600, 0 },
                                { 650, 0 },
                                { 700, 0 },
                                { 750, 0 },
                                { 800, 0 },
                                { 850, 0 },
                                { 900, 0 },
                                { 950, 0 },
                                { 1000, 0 },
                                { 1050, 0 },
                                { 1100, 0 },
                                { 1150, 0 },
                                { 1200, 0 },
                                { 1250, 0 },
                                { 1300, 0 },
                                { 1350, 0 },
                                { 1400, 0 },
                                { 1450, 0 },
                                { 1500, 0 },
                                { 1550, 0 },
                                { 1600, 0 },
                                { 1650, 0 },
                                { 1700, 0 },
                                { 1750, 0 },
                                { 1800, 0 }, };
                // A null column leaves its row at 0 rather than removing it, so each row index
                // stays tied to its temperature and the interpolation can step over a single
                // missing row.
                if (mat.d_20_to_100 != null)
                    table[0, 1] = mat.d_20_to_100.Value;
                if (mat.d150 != null)
                    table[1, 1] = mat.d150.Value;
                if (mat.d200 != null)
                    table[2, 1] = mat.d200.Value;
                if (mat.d250 != null)
                    table[3, 1] = mat.d250.Value;
                if (mat.d300 != null)
                    table[4, 1] = mat.d300.Value;
                if (mat.d350 != null)
                    table[5, 1] = mat.d350.Value;
                if (mat.d400 != null)
                    table[6, 1] = mat.d400.Value;
                if (mat.d450 != null)
                    table[7, 1] = mat.d450.Value;
                if (mat.d500 != null)
                    table[8, 1] = mat.d500.Value;
                if (mat.d550 != null)
                    table[9, 1] = mat.d550.Value;
                if (mat.d600 != null)
                    table[10, 1] = mat.d600.Value;
                if (mat.d650 != null)
                    table[11, 1] = mat.d650.Value;
                if (mat.d700 != null)
                    table[12, 1] = mat.d700.Value;
                if (mat.d750 != null)
                    table[13, 1] = mat.d750.Value;
                if (mat.d800 != null)
                    table[14, 1] = mat.d800.Value;
                if (mat.d850 != null)
                    table[15, 1] = mat.d850.Value;
                if (mat.d900 != null)
                    table[16, 1] = mat.d900.Value;
                if (mat.d950 != null)
                    table[17, 1] = mat.d950.Value;
                if (mat.d1000 != null)
                    table[18, 1] = mat.d1000.Value;
                if (mat.d1050 != null)
                    table[19, 1] = mat.d1050.Value;
                if (mat.d1100 != null)
                    table[20, 1] = mat.d1100.Value;
                if (mat.d1150 != null)
                    table[21, 1] = mat.d1150.Value;
                if (mat.d1200 != null)
                    table[22, 1] = mat.d1200.Value;
                if (mat.d1250 != null)
                    table[23, 1] = mat.d1250.Value;
                if (mat.d1300 != null)
                    table[24, 1] = mat.d1300.Value;
                if (mat.d1350 != null)
                    table[25, 1] = mat.d1350.Value;
                if (mat.d1400 != null)
                    table[26, 1] = mat.d1400.Value;
                if (mat.d1450 != null)
                    table[27, 1] = mat.d1450.Value;
                if (mat.d1500 != null)
                    table[28, 1] = mat.d1500.Value;
                if (mat.d1550 != null)
                    table[29, 1] = mat.d1550.Value;
                if (mat.d1600 != null)
                    table[30, 1] = mat.d1600.Value;
                if (mat.d1650 != null)
                    table[31, 1] = mat.d1650.Value;
                if (mat.d1700 != null)
                    table[32, 1] = mat.d1700.Value;
                if (mat.d1750 != null)
                    table[33, 1] = mat.d1750.Value;
                if (mat.d1800 != null)
                    table[34, 1] = mat.d1800.Value;

                mat.StressTable = table;
            }

            // Example with a limit above 430: d400 = 20.0, d450 null, d500 = 18.0 and temp 430.
            // The scan brackets 400 and 450, the upper value is 0, so row 500 replaces it and the
            // result is 20 + (18 − 20) / 100 × 30 = 19.4, then scaled by 1000.
            var stress = InterpolatePropertyArray(mat.StressTable, temp,
                Convert.ToDouble(mat.Limits_VIII_1));

            return stress * 1_000;
        }

        /// <summary>
        /// Returns the yield stress from a TableY1 row, or null for a null row, which GetYieldId
        /// can return. It follows AllowStress's build, cache and interpolate steps, but with a
        /// fixed limit of 1000 and a table running from 100 to 1000.
        /// </summary>
        public static double? YieldStress(double temp, TableY1 mat, Messages messages)
        {
            if (mat == null) return null;

            // The comparison is inclusive, so a temp of exactly 1000 still adds the Code message.
            if (1000 <= temp)
            {
                messages.Code.Add($"Temperature is beyond limit for TableY1 for {mat.Spec_No} {mat.Type_Grade}.  {(1000.0).ToTemperatureString()} is used to calculate the yield stress.");
                temp = 1000;
            }

            // Cached on mat.StressTable as in AllowStress; later calls reuse the first table
            // built.
            if (mat.StressTable == null)
            {
                double[,] table = {
                                { 100, 0 },
                                { 150, 0 },
                                { 200, 0 },
                                { 250, 0 },
                                { 300, 0 },
                                { 350, 0 },
                                { 400, 0 },
                                { 450, 0 },
                                { 500, 0 },
                                { 550, 0 },
                                { 600, 0 },
                                { 650, 0 },
                                { 700, 0 },
                                { 750, 0 },
                                { 800, 0 },
                                { 850, 0 },
                                { 900, 0 },
                                { 950, 0 },
                                { 1000, 0 }, };

                if (mat.d_20_to_100 != null)
                    table[0, 1] = mat.d_20_to_100.Value;
                if (mat.d150 != null)
                    table[1, 1] = mat.d150.Value;
                if (mat.d200 != null)
                    table[2, 1] = mat.d200.Value;
                if (mat.d250 != null)
                    table[3, 1] = mat.d250.Value;
                if (mat.d300 != null)
                    table[4, 1] = mat.d300.Value;
                if (mat.d350 != null)
                    table[5, 1] = mat.d350.Value;
                if (mat.d400 != null)
                    table[6, 1] = mat.d400.Value;
                if (mat.d450 != null)
                    table[7, 1] = mat.d450.Value;
                if (mat.d500 != null)
                    table[8, 1] = mat.d500.Value;
                if (mat.d550 != null)
                    table[9, 1] = mat.d550.Value;
                if (mat.d600 != null)
                    table[10, 1] = mat.d600.Value;
                if (mat.d650 != null)
                    table[11, 1] = mat.d650.Value;
                if (mat.d700 != null)
                    table[12, 1] = mat.d700.Value;
                if (mat.d750 != null)
                    table[13, 1] = mat.d750.Value;
                if (mat.d800 != null)
                    table[14, 1] = mat.d800.Value;
                if (mat.d850 != null)
                    table[15, 1] = mat.d850.Value;
                if (mat.d900 != null)
                    table[16, 1] = mat.d900.Value;
                if (mat.d950 != null)
                    table[17, 1] = mat.d950.Value;
                if (mat.d1000 != null)
                    table[18, 1] = mat.d1000.Value;

                mat.StressTable = table;
            }

            // Passing 1000 as maxTemp lets a missing upper value be bridged for any temp below
            // 1000, which covers every temp left after the clamp except 1000 itself.
            var stress = InterpolatePropertyArray(mat.StressTable, temp, 1000);

            return stress * 1000;
        }

        /// <summary>
        /// Takes the first ThermalExpansionCoefficients row with this Alloy_ID and Type "B" and
        /// hands it to the overload below. When none exists, it adds a message naming the part's
        /// material and its lowercased name and returns 0; part and part.Material are read only on
        /// this path.
        /// </summary>
        public static double GetThermalExpansionCoef(double temp, long? alloyId, ICollection<string> messages, Part part)
        {
            var matItem = RefData.ThermalExpansionCoefficients.FirstOrDefault(x =>
                x.Alloy_ID == alloyId && x.Type == "B");

            if (matItem == null)
            {
                var matName = part.Material.Name;
                var msg = $"Thermal expansion alloy group is undefined for {matName}.  Thermal expansion coefficient for the {part.Name.ToLower()}" +
                    " set to zero.";

                messages.Add(msg);
                return 0;
            }

            return GetThermalExpansionCoef(temp, matItem);
        }

        /// <summary>
        /// Returns the coefficient at temp multiplied by 1e-6, or 0 for a null row. The first call
        /// builds mat.CoefTable from the non-null Temp_ columns (70, then 100 to 1650 in steps of
        /// 50) and sets MaximumTemperature to the largest temperature present; both stay cached on
        /// mat.
        /// </summary>
        public static double GetThermalExpansionCoef(double temp, ThermalExpansionCoefficient mat)
        {
            if (mat == null) return 0;

            if (mat.CoefTable == null)
            {
                // Unlike the stress tables, a null column is left out rather than kept as 0, so
                // CoefTable holds only real values and the jagged interpolation needs no gap
                // handling.
                Dictionary<double, double> tempValues = new Dictionary<double, double>();
                if (mat.Temp_70 != null)
                    tempValues.Add(70, mat.Temp_70.Value);
                if (mat.Temp_100 != null)
                    tempValues.Add(100, mat.Temp_100.Value);
                if (mat.Temp_150 != null)
                    tempValues.Add(150, mat.Temp_150.Value);
                if (mat.Temp_200 != null)
                    tempValues.Add(200, mat.Temp_200.Value);
                if (mat.Temp_250 != null)
                    tempValues.Add(250, mat.Temp_250.Value);
                if (mat.Temp_300 != null)
                    tempValues.Add(300, mat.Temp_300.Value);
                if (mat.Temp_350 != null)
                    tempValues.Add(350, mat.Temp_350.Value);
                if (mat.Temp_400 != null)
                    tempValues.Add(400, mat.Temp_400.Value);
                if (mat.Temp_450 != null)
                    tempValues.Add(450, mat.Temp_450.Value);
                if (mat.Temp_500 != null)
                    tempValues.Add(500, mat.Temp_500.Value);
                if (mat.Temp_550 != null)
                    tempValues.Add(550, mat.Temp_550.Value);
                if (mat.Temp_600 != null)
                    tempValues.Add(600, mat.Temp_600.Value);
                if (mat.Temp_650 != null)
                    tempValues.Add(650, mat.Temp_650.Value);
                if (mat.Temp_700 != null)
                    tempValues.Add(700, mat.Temp_700.Value);
                if (mat.Temp_750 != null)
                    tempValues.Add(750, mat.Temp_750.Value);
                if (mat.Temp_800 != null)
                    tempValues.Add(800, mat.Temp_800.Value);
                if (mat.Temp_850 != null)
                    tempValues.Add(850, mat.Temp_850.Value);
                if (mat.Temp_900 != null)
                    tempValues.Add(900, mat.Temp_900.Value);
                if (mat.Temp_950 != null)
                    tempValues.Add(950, mat.Temp_950.Value);
                if (mat.Temp_1000 != null)
                    tempValues.Add(1000, mat.Temp_1000.Value);
                if (mat.Temp_1050 != null)
                    tempValues.Add(1050, mat.Temp_1050.Value);
                if (mat.Temp_1100 != null)
                    tempValues.Add(1100, mat.Temp_1100.Value);
                if (mat.Temp_1150 != null)
                    tempValues.Add(1150, mat.Temp_1150.Value);
                if (mat.Temp_1200 != null)
                    tempValues.Add(1200, mat.Temp_1200.Value);
                if (mat.Temp_1250 != null)
                    tempValues.Add(1250, mat.Temp_1250.Value);
                if (mat.Temp_1300 != null)
                    tempValues.Add(1300, mat.Temp_1300.Value);
                if (mat.Temp_1350 != null)
                    tempValues.Add(1350, mat.Temp_1350.Value);
                if (mat.Temp_1400 != null)
                    tempValues.Add(1400, mat.Temp_1400.Value);
                if (mat.Temp_1450 != null)
                    tempValues.Add(1450, mat.Temp_1450.Value);
                if (mat.Temp_1500 != null)
                    tempValues.Add(1500, mat.Temp_1500.Value);
                if (mat.Temp_1550 != null)
                    tempValues.Add(1550, mat.Temp_1550.Value);
                if (mat.Temp_1600 != null)
                    tempValues.Add(1600, mat.Temp_1600.Value);
                if (mat.Temp_1650 != null)
                    tempValues.Add(1650, mat.Temp_1650.Value);

                // Each entry becomes a two-element [temperature, value] row. The interpolation
                // scans these rows forward and needs them in ascending temperature order.
                mat.CoefTable = tempValues.Select(x => new[] { x.Key, x.Value }).ToArray();
                mat.MaximumTemperature = tempValues.Keys.Max();
            }

            // At or above the highest temperature present, the last row's value is returned
            // directly, which also keeps the interpolation scan from running past the end of the
            // array.
            if (mat.MaximumTemperature <= temp)
                return mat.CoefTable[mat.CoefTable.Length - 1][1] * 1e-6;

            return InterpolatePropertyArray(mat.CoefTable, temp) * 1e-6;
        }

        /// <summary>
        /// Returns the Poisson ratio of the ModulusOfElasticity entry keyed by modulusMatId. A null
        /// id or a missing key adds a warning to warningMsgs and returns 0.3 instead.
        /// </summary>
        public static double GetPoissonRatio(int? modulusMatId, ICollection<string> warningMsgs, string partName)
        {
            if (!modulusMatId.HasValue || !RefData.ModulusOfElasticity.TryGetValue(modulusMatId.Value, out var mat))
            {
                var warnMsg = string.Format("Modulus of elasticity group is null for {0}.  Specify the modulus of " +
                    "elasticity group in the material manager for {1}.", 0, partName);

                warningMsgs.Add(warnMsg);

                return 0.3;
            }

            return mat.PoissonRatio;
        }

        /// <summary>
        /// Returns the modulus at temp multiplied by 1,000,000. A null temp returns 0 before the id
        /// is checked, so that case raises no warning; a null or unknown id adds a Warning message
        /// and returns 0.
        /// </summary>
        public static double GetModulus(int? modulusMatId, double? temp, Messages messages, string partName)
        {
            if (!temp.HasValue)
                return 0;

            if (!modulusMatId.HasValue || !RefData.ModulusOfElasticity.TryGetValue(modulusMatId.Value, out var mat))
            {
                var warnMsg = string.Format("Modulus of elasticity group is null for {0}.  Specify the modulus of " +
                     "elasticity group in the material manager for {1}.", 0, partName);

                messages.Warning.Add(warnMsg);

                return 0;
            }

            // Built again on every call and never cached. Rows run from -325 to 1700; column 1
            // starts at 0 and is filled from the matching non-null Temp fields, so 0 marks each
            // absent value.
            Double[,] table = {
                                { -325, 0 },
                                { -200, 0 },
                                { -100, 0 },
                                { 70, 0 },
                                { 200, 0 },
                                { 300, 0 },
                                { 400, 0 },
                                { 500, 0 },
                                { 600, 0 },
                                { 700, 0 },
                                { 800, 0 },
                                { 900, 0 },
                                { 1000, 0 },
                                { 1100, 0 },
                                { 1200, 0 },
                                { 1300, 0 },
                                { 1400, 0 },
                                { 1500, 0 },
                                { 1600, 0 },
                                { 1700, 0 }, };
            // Temp_325, Temp_200 and Temp_100 fill the three rows below zero: -325, -200 and -100.
            if (mat.Temp_325 != null)
                table[0, 1] = mat.Temp_325.Value;
            if (mat.Temp_200 != null)
                table[1, 1] = mat.Temp_200.Value;
            if (mat.Temp_100 != null)
                table[2, 1] = mat.Temp_100.Value;
            if (mat.Temp70 != null)
                table[3, 1] = mat.Temp70.Value;
            if (mat.Temp200 != null)
                table[4, 1] = mat.Temp200.Value;
            if (mat.Temp300 != null)
                table[5, 1] = mat.Temp300.Value;
            if (mat.Temp400 != null)
                table[6, 1] = mat.Temp400.Value;
            if (mat.Temp500 != null)
                table[7, 1] = mat.Temp500.Value;
            if (mat.Temp600 != null)
                table[8, 1] = mat.Temp600.Value;
            if (mat.Temp700 != null)
                table[9, 1] = mat.Temp700.Value;
            if (mat.Temp800 != null)
                table[10, 1] = mat.Temp800.Value;
            if (mat.Temp900 != null)
                table[11, 1] = mat.Temp900.Value;
            if (mat.Temp1000 != null)
                table[12, 1] = mat.Temp1000.Value;
            if (mat.Temp1100 != null)
                table[13, 1] = mat.Temp1100.Value;
            if (mat.Temp1200 != null)
                table[14, 1] = mat.Temp1200.Value;
            if (mat.Temp1300 != null)
                table[15, 1] = mat.Temp1300.Value;
            if (mat.Temp1400 != null)
                table[16, 1] = mat.Temp1400.Value;
            if (mat.Temp1500 != null)
                table[17, 1] = mat.Temp1500.Value;

            // maximum temperature in table
            var maxTemp = 70d;
            // Finds the highest row temperature above 70 that has a non-zero value, scanning only
            // rows below 1500; if no row qualifies, maxTemp stays 70. Example: values present only
            // through Temp900 give maxTemp = 900.
            for (int i = 0; table[i, 0] < 1500; i++)
            {
                if (table[i, 0] > maxTemp && table[i, 1] != 0)
                    maxTemp = table[i, 0];
            }

            // A temp above maxTemp is lowered to it with a Code message; in the example above, a
            // design temperature of 1000 is computed at 900.
            if (maxTemp < temp)
            {
                messages.Code.Add($"Design temperature is outside of the temperature range for the modulus of elasticity of {partName}.  Modulus of elastisity at {maxTemp.ToTemperatureString()} is used for code calculations.");

                temp = maxTemp;
            }

            // maxTemp also stops the interpolation from bridging a missing upper value once temp
            // has reached it; a temp below -325 gets the first row's value.
            var modulus = InterpolatePropertyArray(table, temp.GetValueOrDefault(), maxTemp);

            return modulus * 1_000_000;
        }

        /// <summary>
        /// Linear interpolation over [temperature, value] rows. At or below the first temperature
        /// it returns the first value; otherwise it advances until a row's temperature is not below
        /// temp and interpolates between that row and the previous one. It needs at least two rows,
        /// and temp must not exceed the last row's temperature. Example: (70, 6.0), (100, 6.2),
        /// (150, 6.4) with temp 120 give 6.2 + 0.2 / 50 × 20 = 6.28.
        /// </summary>
        private static double InterpolatePropertyArray(double[][] array, double temp)
        {
            if (temp <= array[0][0])
                return array[0][1];

            var minTemp = array[0][0];
            var maxTemp = array[1][0];
            var minProp = array[0][1];
            var maxProp = array[1][1];

            for (var i = 1; array[i][0] < temp; i++)
            {
                minTemp = array[i][0];
                maxTemp = array[i + 1][0];
                minProp = array[i][1];
                maxProp = array[i + 1][1];
            }

            return minProp + (maxProp - minProp) / (maxTemp - minTemp) * (temp - minTemp);
        }

        /// <summary>
        /// Performs the same scan as the jagged overload on a two-column table, where 0 marks a
        /// missing value. After the scan, one missing neighbour can be replaced: a 0 lower value by
        /// the row below it, or a 0 upper value by the row after the missing one. Only one row is
        /// skipped in each direction.
        /// </summary>
        private static double InterpolatePropertyArray(double[,] array, double temp, double maxTemp)
        {
            if (temp <= array[0, 0])
                return array[0, 1];

            var minTemp = array[0, 0];
            var maxTemp2 = array[1, 0];
            var minProp = array[0, 1];
            var maxProp = array[1, 1];

            var i = 1;
            for (; array[i, 0] < temp; i++)
            {
                minTemp = array[i, 0];
                maxTemp2 = array[i + 1, 0];
                minProp = array[i, 1];
                maxProp = array[i + 1, 1];
            }

            // The loop leaves i one past the lower bracketing row, and decrementing makes i that
            // row's index. Example: temp 160 in a 100/150/200 table ends the loop with i = 2, so i
            // becomes 1, the 150 row.
            i--;
            // The lower value is missing, so the row below it is used, provided it exists.
            if (minProp == 0 && maxProp != 0 && i > 0)
            {
                // Example: 100 → 20, 150 → 0, 200 → 18 and temp 160 take 100 → 20 as the lower
                // point, giving 20 + (18 − 20) / 100 × 60 = 18.8.
                minTemp = array[i - 1, 0];
                minProp = array[i - 1, 1];
            }

            // Row i + 2, one past the missing row, becomes the upper point. This is skipped once
            // temp reaches maxTemp or when the table has no such row.
            if (maxProp == 0 && temp < maxTemp && array.GetLength(0) > i + 2)
            {
                maxTemp2 = array[i + 2, 0];
                maxProp = array[i + 2, 1];
            }

            // When no replacement applies, for example when both bracketing rows are 0, the 0
            // value stays in this formula.
            return minProp + (maxProp - minProp) / (maxTemp2 - minTemp) * (temp - minTemp);
        }
    }
}
