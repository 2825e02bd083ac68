/*
 * Static TEMA rule helpers return minimum dimensions and clearances, in inches, for bolts, tube
 * holes, baffles, tie rods, gaskets, shells and pass plates. Answers come from threshold ladders
 * in code or from embedded tables, which are searched for the first row whose upper bound is at or
 * above the input. Table methods round the diameter to a whole number and cap it at 100, so a row
 * is always found. Class R has its own table or columns, and other classes share the C/B values.
 * The two classes at the end each hold one table row.
 */
using ValmeDor.Data;
using System;
using System.Linq;

namespace ValmeDor.Calc
{
    internal static class Tema
    {
        /// <summary>
        /// Tube hole table columns are: 0 the nominal tube OD, 1 the OD upper bound that rows are
        /// matched against, 2 the clearance added for a standard fit, and 3 the clearance for a
        /// close fit.
        /// </summary>
        private static readonly double[,] RCB7_21 = {
         {0.25, 0.258, 0.009, 0.007},
         {0.375, 0.383, 0.009, 0.007},
         {0.5, 0.508, 0.010, 0.008},
         {0.625, 0.633, 0.010, 0.008},
         {0.750, 0.758, 0.010, 0.008},
         {0.875, 0.883, 0.010, 0.008},
         {1, 1.008, 0.012, 0.010},
         {1.25, 1.258, 0.014, 0.011},
         {1.50, 1.508, 0.018, 0.014},
         {2, 2.008, 0.022, 0.018},
         {2.50, 2.508, 0.028, 0.023},
         {3, 3.008, 0.033, 0.027}};

        /// <summary>
        /// Class R baffle rows are ordered by ascending MaxShellDiam. The search takes the first
        /// row at or above the rounded shell diameter, so this order must be kept.
        /// </summary>
        private static readonly TemaMinBaffleThickness[] RMinBaffleThicknessesList = new TemaMinBaffleThickness[]
        {
          new TemaMinBaffleThickness {MaxShellDiam = 14, TwelveAndUnder = 0.125, Over12To24 = 0.125, Over24To36 = 0.1875, Over36To48 = 0.25, Over48To60 = 0.375, Over60 = 0.375},
          new TemaMinBaffleThickness {MaxShellDiam = 28, TwelveAndUnder = 0.1875, Over12To24 = 0.1875, Over24To36 = 0.25, Over36To48 = 0.375, Over48To60 = 0.375, Over60 = 0.500},
          new TemaMinBaffleThickness {MaxShellDiam = 38, TwelveAndUnder = 0.25, Over12To24 = 0.3125, Over24To36 = 0.3125, Over36To48 = 0.375, Over48To60 = 0.500, Over60 = 0.625},
          new TemaMinBaffleThickness {MaxShellDiam = 60, TwelveAndUnder = 0.25, Over12To24 = 0.25, Over24To36 = 0.375, Over36To48 = 0.625, Over48To60 = 0.75, Over60 = 0.75},
          new TemaMinBaffleThickness {MaxShellDiam = 100, TwelveAndUnder = 0.375, Over12To24 = 0.375, Over24To36 = 0.5, Over36To48 = 0.625, Over48To60 = 0.75, Over60 = 0.75},
        };

        /// <summary>
        /// Same layout, used for every class other than R. Each cell equals or is below the class R
        /// value in the same cell.
        /// </summary>
        private static readonly TemaMinBaffleThickness[] CbMinBaffleThicknessesList = new TemaMinBaffleThickness[]
        {
          new TemaMinBaffleThickness {MaxShellDiam = 14, TwelveAndUnder = 0.0625, Over12To24 = 0.125, Over24To36 = 0.1875, Over36To48 = 0.25, Over48To60 = 0.375, Over60 = 0.375},
          new TemaMinBaffleThickness {MaxShellDiam = 28, TwelveAndUnder = 0.125, Over12To24 = 0.1875, Over24To36 = 0.25, Over36To48 = 0.375, Over48To60 = 0.375, Over60 = 0.500},
          new TemaMinBaffleThickness {MaxShellDiam = 38, TwelveAndUnder = 0.1875, Over12To24 = 0.25, Over24To36 = 0.3125, Over36To48 = 0.375, Over48To60 = 0.5, Over60 = 0.625},
          new TemaMinBaffleThickness {MaxShellDiam = 60, TwelveAndUnder = 0.25, Over12To24 = 0.25, Over24To36 = 0.375, Over36To48 = 0.5, Over48To60 = 0.625, Over60 = 0.625},
          new TemaMinBaffleThickness {MaxShellDiam = 100, TwelveAndUnder = 0.25, Over12To24 = 0.375, Over24To36 = 0.5, Over36To48 = 0.625, Over48To60 = 0.75, Over60 = 0.75},
        };

        /// <summary>
        /// Rows ascend by MaxShellDiam. Each row carries minimums for pipe, steel plate and alloy
        /// plate, for class R and for the other classes.
        /// </summary>
        private static readonly TemaMinShellThickness[] MinShellThicknessList = new TemaMinShellThickness[]
        {
          new TemaMinShellThickness {MaxShellDiam = 6    , R_SteelPipeThickness = 0.280,R_SteelPlateThickness = 0.375,R_AlloyPlateThickness = 0.125,CB_SteelPipeThickness = 0.280,CB_SteelPlateThickness = 0.3125,CB_AlloyPlateThickness=0.125},
          new TemaMinShellThickness {MaxShellDiam = 8    , R_SteelPipeThickness = 0.277,R_SteelPlateThickness = 0.375,R_AlloyPlateThickness = 0.125,CB_SteelPipeThickness = 0.277,CB_SteelPlateThickness = 0.3125,CB_AlloyPlateThickness=0.125},
          new TemaMinShellThickness {MaxShellDiam = 10   , R_SteelPipeThickness = 0.307,R_SteelPlateThickness = 0.375,R_AlloyPlateThickness = 0.125,CB_SteelPipeThickness = 0.307,CB_SteelPlateThickness = 0.3125,CB_AlloyPlateThickness=0.125},
          new TemaMinShellThickness {MaxShellDiam = 12   , R_SteelPipeThickness = 0.330,R_SteelPlateThickness = 0.375,R_AlloyPlateThickness = 0.125,CB_SteelPipeThickness = 0.307,CB_SteelPlateThickness = 0.3300,CB_AlloyPlateThickness=0.125},
          new TemaMinShellThickness {MaxShellDiam = 17   , R_SteelPipeThickness = 0.375,R_SteelPlateThickness = 0.375,R_AlloyPlateThickness = 0.1875,CB_SteelPipeThickness = 0.312,CB_SteelPlateThickness = 0.3125,CB_AlloyPlateThickness=0.125},
          new TemaMinShellThickness {MaxShellDiam = 23   , R_SteelPipeThickness = 0.375,R_SteelPlateThickness = 0.375,R_AlloyPlateThickness = 0.1875,CB_SteelPipeThickness = 0.375,CB_SteelPlateThickness = 0.3125,CB_AlloyPlateThickness=0.125},
          new TemaMinShellThickness {MaxShellDiam = 29   , R_SteelPipeThickness = 0.375,R_SteelPlateThickness = 0.375,R_AlloyPlateThickness = 0.1875,CB_SteelPipeThickness = 0.3125,CB_SteelPlateThickness = 0.3125,CB_AlloyPlateThickness=0.1875},
          new TemaMinShellThickness {MaxShellDiam = 39   , R_SteelPipeThickness = 0.4375,R_SteelPlateThickness = 0.4375,R_AlloyPlateThickness = 0.25,CB_SteelPipeThickness = 0.3750,CB_SteelPlateThickness = 0.3750,CB_AlloyPlateThickness=0.25},
          new TemaMinShellThickness {MaxShellDiam = 60   , R_SteelPipeThickness = 0.5000,R_SteelPlateThickness = 0.5000,R_AlloyPlateThickness = 0.3125,CB_SteelPipeThickness = 0.4375,CB_SteelPlateThickness = 0.4375,CB_AlloyPlateThickness=0.25},
          new TemaMinShellThickness {MaxShellDiam = 80   , R_SteelPipeThickness = 0.5000,R_SteelPlateThickness = 0.5000,R_AlloyPlateThickness = 0.3125,CB_SteelPipeThickness = 0.5000,CB_SteelPlateThickness = 0.5000,CB_AlloyPlateThickness=0.375},
          new TemaMinShellThickness {MaxShellDiam = 100  , R_SteelPipeThickness = 0.5000,R_SteelPlateThickness = 0.5000,R_AlloyPlateThickness = 0.3125,CB_SteelPipeThickness = 0.5000,CB_SteelPlateThickness = 0.5000,CB_AlloyPlateThickness=0.375},
        };

        /// <summary>
        /// Generate minimum bolt size, rounded to nearest even valued ANSII bolt
        /// (Based on 4.7(1) in TEMA p 38)
        /// </summary>
        /// <param name="temaClass"></param>
        /// <returns></returns>
        public static double MinBoltSize(Enums.TemaClass temaClass)
        {
            // Every class and the default branch return 0.75, so the class currently has no effect
            // on the result.
            switch (temaClass)
            {
                case Enums.TemaClass.R: return +0.750;
                case Enums.TemaClass.B: return +0.750;
                case Enums.TemaClass.C: return +0.750;
                default: return 0.75;//shell id < 6 in then bolt ¾” RCB7.21
            }
        }

        public static double TubesheetHoleDiameter(double tubeOD, bool standardFit)
        {
            //Diameters <= 1: "Close", > 1: "Standard"
            //Eff Diameters higher than RCB... then use 7.051

            double TubeHoleDiametralClearance()
            {
                //for smallest Beg Case
                if (tubeOD <= RCB7_21[0, 1])
                {
                    // Smallest tubes: an OD at or below 0.258 takes row 0; for example, 0.25 with
                    // a standard fit gives 0.009.
                    if (!standardFit)
                        return RCB7_21[0, 3];
                    else
                        return RCB7_21[0, 2];
                }

                // Stops at the first row whose upper bound is at or above the OD and uses that row.
                // An OD exactly equal to a bound stays in that row.
                for (int i = 1; i < RCB7_21.GetLength(0); i++)
                {
                    //handle all block
                    if (RCB7_21[i, 1] >= tubeOD)
                    {
                        // Example: an OD of 0.75 stops at the 0.758 row, giving 0.010 for a
                        // standard fit or 0.008 for a close fit, while an OD of 0.76 moves on to
                        // the 0.883 row.
                        if (!standardFit)
                            return RCB7_21[i, 3];
                        else
                            return RCB7_21[i, 2];
                    }
                }

                //handle last block
                if (!standardFit)
                    return RCB7_21[11, 3];
                else
                    return RCB7_21[11, 2];
            }

            // ODs above 3.008 use the last row's clearance. The result is OD plus clearance, so
            // 0.75 with a standard fit gives 0.76.
            return tubeOD + TubeHoleDiametralClearance();
        }

        public static double BaffleToShellClearance(double shellDiameter)
        {
            //See page S-12 and item RCB-4.514

            //NPS must be mapped correctly to shell diameter

            //3 / 16 for NPS 6 through 16 page S-12
            //1/ 4 for shells sizes up to 42
            if (shellDiameter < 18) return 0.125;//Changed from 0.1875 by using shell ID - Consult cost estimate

            // Bands are strict, so an ID of exactly 18 moves up to 0.1875 and exactly 40 moves up
            // to 0.25. A 30 in shell gets 0.1875.
            if (shellDiameter < 40) return 0.1875;//Changed from 0.25 by using shell ID - Consult cost estimate

            if (shellDiameter < 55) return 0.250;

            if (shellDiameter < 70) return 0.3125;

            if (shellDiameter < 85) return 0.375;

            // From 85 up, the clearance grows linearly: 85 gives about 0.411 and 100 about 0.484.
            // The value therefore jumps above the 0.375 band at the boundary.
            return shellDiameter / 77.5 * 0.375;

        }

        /// <summary>
        /// http://www.codecal.com/tema-tie-rod-diameter-number/
        /// </summary>
        /// <param name="nominalShellDiameter"></param>
        /// <param name="temaClass"></param>
        /// <returns></returns>
        public static double TieRodDiameter(int nominalShellDiameter, Enums.TemaClass temaClass)
        {
            // Class R starts at 3/8 in, while other classes allow 1/4 in up to 15. Bounds are
            // inclusive, so 27 gives 3/8 and 28 gives 1/2.
            if (temaClass == Enums.TemaClass.R)
            {
                if (nominalShellDiameter <= 27) return 3 / 8d;
                if (nominalShellDiameter <= 60) return 1 / 2d;
                return 5 / 8d;
            }
            else
            {
                if (nominalShellDiameter <= 15) return 1 / 4d;
                if (nominalShellDiameter <= 27) return 3 / 8d;
                if (nominalShellDiameter <= 60) return 1 / 2d;
                return 5 / 8d;
            }
        }

        /// <summary>
        /// http://www.codecal.com/tema-tie-rod-diameter-number/
        /// </summary>
        /// <param name="nominalShellDiameter"></param>
        /// <returns></returns>
        public static int TieRodCount(int nominalShellDiameter)
        {
            // Upper bounds are inclusive: 15 gives 4 rods, 16 gives 6, and anything over 60 gives
            // 12.
            if (nominalShellDiameter <= 15) return 4;
            if (nominalShellDiameter <= 33) return 6;
            if (nominalShellDiameter <= 48) return 8;
            if (nominalShellDiameter <= 60) return 10;
            return 12;
        }

        public static double MinGasketWidth(double shellInsideDiameter)
        {
            // Math.Round uses banker's rounding by default. Because the result is whole, the 23.7
            // test means 23 or less. So 23.4 gives 0.375, 23.5 rounds to 24 and gives 0.5, and
            // 22.5 rounds to 22 and gives 0.375.
            return Math.Round(shellInsideDiameter) <= 23.7 ? 0.375 : 0.500;
        }

        public static double MinGasketRibWidth(double shellInsideDiameter)
        {
            // Same rounding and threshold as MinGasketWidth, with rib widths of 0.25 and 0.375.
            return Math.Round(shellInsideDiameter) <= 23.7 ? 0.25 : 0.375;
        }

        /// <summary>
        /// TEMA - Page S-7 - NTW Tubesheet as gasketed
        /// </summary>
        /// <param name="temaClass"></param>
        /// <param name="nominalShellDiameter"></param>
        /// <param name="baffleCentralSpacing"></param>
        /// <returns></returns>
        internal static double MinBaffleThickness(Enums.TemaClass temaClass, double nominalShellDiameter, double baffleCentralSpacing)
        {
            // Rounding and the cap at 100 let First find a row, since the last row's MaxShellDiam
            // is 100. Diameters below 14 take the first row.
            nominalShellDiameter = Math.Round(nominalShellDiameter, 0);
            if (nominalShellDiameter > 100) nominalShellDiameter = 100;


            // Class R uses its own table; every other class, including None, uses the C/B table.
            var thicknessData = temaClass == Enums.TemaClass.R ?
                RMinBaffleThicknessesList.First(x => x.MaxShellDiam >= nominalShellDiameter) :
                CbMinBaffleThicknessesList.First(x => x.MaxShellDiam >= nominalShellDiameter);


            // Spacing bands are inclusive at the top. Example: class B with a 30 in shell and 20
            // in spacing picks the 38 row and returns 0.25.
            if (baffleCentralSpacing <= 12) return thicknessData.TwelveAndUnder;
            if (baffleCentralSpacing <= 24) return thicknessData.Over12To24;
            if (baffleCentralSpacing <= 36) return thicknessData.Over24To36;
            if (baffleCentralSpacing <= 48) return thicknessData.Over36To48;
            if (baffleCentralSpacing <= 60) return thicknessData.Over48To60;

            return thicknessData.Over60;
        }

        /// <summary>
        /// TEMA p 51 - Table RCB-4.131 Minimum Shell Thickness
        /// </summary>
        /// <param name="temaClass"></param>
        /// <param name="shellInsideDiameter">Rounded to nearest inch</param>
        /// <param name="pNumber"></param>
        /// <returns></returns>
        internal static double? MinShellThickness(Enums.TemaClass temaClass, double shellInsideDiameter, string pNumber, bool isPipe = false)
        {
            // Unlike the baffle lookup, class None yields null here rather than a value.
            if (temaClass == Enums.TemaClass.None)
            {
                return null;
            }
            // Rounded and capped so First always finds a row; for example, 30.4 rounds to 30 and
            // selects the 39 row.
            double nominalShellDiameter = Math.Round(shellInsideDiameter, 0);
            if (nominalShellDiameter > 100) nominalShellDiameter = 100;


            // The P-number is compared as a string. Only "1" selects the steel columns; any other
            // value, including null, selects the alloy columns.
            if (temaClass == Enums.TemaClass.R)
            {

                //Page S-7
                if (pNumber == "1")
                {
                    // Example: class R with a 30.4 in ID gives 0.4375 as pipe or as plate, from
                    // the 39 row.
                    if (isPipe)
                    {
                        return MinShellThicknessList
                            .First(x => x.MaxShellDiam >= nominalShellDiameter)
                            .R_SteelPipeThickness;
                    }
                    else
                    {
                        return MinShellThicknessList
                           .First(x => x.MaxShellDiam >= nominalShellDiameter)
                           .R_SteelPlateThickness;
                    }

                }
                else
                {
                    if (isPipe)
                    {

                        // Alloy pipe at a rounded 8 in or less uses a fixed 0.109 regardless of
                        // the table.
                        if (nominalShellDiameter <= 8) //Need to compare NPS
                        {
                            return 0.109;
                        }
                        else
                        {

                            // Alloy pipe above 8 in uses the plate column, so pipe and plate give
                            // the same value from there up.
                            return MinShellThicknessList
                                .First(x => x.MaxShellDiam >= nominalShellDiameter)
                                .R_AlloyPlateThickness;
                        }
                    }
                    else
                    {
                        return MinShellThicknessList
                            .First(x => x.MaxShellDiam >= nominalShellDiameter)
                            .R_AlloyPlateThickness;
                    }
                }
            }
            else
            {
                // Same structure as class R, using the C/B columns. For example, a 16 in plate
                // with P-number 1 takes the 17 row and returns 0.3125.
                if (pNumber == "1")
                {
                    if (isPipe)
                    {
                        return MinShellThicknessList
                            .First(x => x.MaxShellDiam >= nominalShellDiameter)
                            .CB_SteelPipeThickness;
                    }
                    else
                    {
                        return MinShellThicknessList
                            .First(x => x.MaxShellDiam >= nominalShellDiameter)
                            .CB_SteelPlateThickness;
                    }

                }
                else
                {
                    if (isPipe)
                    {

                        // Same fixed 0.109 for small alloy pipe as in class R.
                        if (nominalShellDiameter <= 8) //Need to compare NPS
                        {
                            return 0.109;
                        }
                        else
                        {
                            return MinShellThicknessList
                                .First(x => x.MaxShellDiam >= nominalShellDiameter)
                                .CB_AlloyPlateThickness;

                        }
                    }
                    else
                    {
                        // Example: 16 in alloy plate gives 0.125 from the 17 row.
                        return MinShellThicknessList
                            .First(x => x.MaxShellDiam >= nominalShellDiameter)
                            .CB_AlloyPlateThickness;
                    }
                }
            }

        }

        internal static double MinPassPlateThickness(double diameter, string pNumber)
        {
            // Diameter is not rounded and bands are strict, so 23.9 gives 0.375 for P-number 1 but
            // 24 gives 0.5. Any P-number other than the string "1" uses the thinner alloy values.
            if (pNumber == "1")
            {
                if (diameter < 24) return 0.375;
                if (diameter < 60) return 0.5;
                return 0.625;
            }
            else
            {
                if (diameter < 24) return 0.25;
                if (diameter < 60) return 0.375;
                return 0.5;
            }
        }


    }

    /// <summary>
    /// One row of a baffle table. MaxShellDiam is the inclusive upper shell diameter for the row,
    /// and each other property is the minimum thickness for the baffle spacing band in its name.
    /// </summary>
    class TemaMinBaffleThickness
    {
        public double MaxShellDiam { get; set; }

        public double TwelveAndUnder { get; set; }

        public double Over12To24 { get; set; }

        public double Over24To36 { get; set; }

        public double Over36To48 { get; set; }

        public double Over48To60 { get; set; }

        public double Over60 { get; set; }
    }

    /// <summary>
    /// One row of the minimum shell table, with columns split by class (R or C/B) and by pipe,
    /// steel plate or alloy plate.
    /// </summary>
    public class TemaMinShellThickness
    {
        /// <summary>
        /// Inclusive
        /// </summary>
        public double MaxShellDiam { get; set; }

        public double R_SteelPipeThickness { get; set; }
        public double R_SteelPlateThickness { get; set; }
        public double R_AlloyPlateThickness { get; set; }

        public double CB_SteelPipeThickness { get; set; }
        public double CB_SteelPlateThickness { get; set; }
        public double CB_AlloyPlateThickness { get; set; }
    }
}
