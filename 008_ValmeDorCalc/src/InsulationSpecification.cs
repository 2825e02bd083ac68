/*
 * Holds a fixed table of hot-insulation thickness and answers thickness lookups against it. Each
 * row gives a thickness for a nominal size and an upper temperature band. The static constructor
 * fills the table once, before any member of the class is first used, so every call to
 * GetInsulationThickness sees the full set of rows. A lookup returns 0 for operating temperatures
 * under 140. Otherwise it clamps size and temperature into the table's range and takes the
 * smallest thickness among the rows whose size and band are both at least the clamped values. All
 * members are static, so the table and the settings below are shared by every caller in the
 * process.
 */
using System.Collections.Generic;
using ValmeDor.Calc.Enums;
using System.Linq;

namespace ValmeDor.Calc
{
    /// <summary>
    /// Static class with no instances; its table and settings live in static members that are set
    /// up on first use of the class.
    /// </summary>
    public static class InsulationSpecification
    {
        /// <summary>
        /// Filled with 135 rows: nine temperature bands (300 to 1100 in steps of 100), each with
        /// the same fifteen sizes 2, 3, 4, 6, 8, 10, 12, 14, 16, 18, 20, 24, 30, 36 and 48. The
        /// property initializer runs before the static constructor body, so the list already exists
        /// when the rows are added. The setter is private, but the list object itself is handed
        /// out, so code elsewhere can still add or remove rows, and such changes affect every later
        /// lookup.
        /// </summary>
        public static List<InsulationTableRow> HotInsulationRows { get; private set; } = new List<InsulationTableRow>();

        /// <summary>
        /// ОДНеП 060517 7 изоляция горячая стр.52
        /// </summary>
        static InsulationSpecification()
        {
            // Band up to 300: thickness 1 for every size. Rows are grouped by band only for
            // reading; the lookup scans the whole list, so row order has no effect on results. In
            // every band, thickness never falls as size rises, and for every size it never falls
            // as the band rises; GetInsulationThickness relies on this to land on the nearest row.
            HotInsulationRows.Add(new InsulationTableRow() { NominalSize = 2, InsulationThickness = 1, MaxTemp = 300 } );
            HotInsulationRows.Add(new InsulationTableRow() { NominalSize = 3, InsulationThickness = 1, MaxTemp = 300 } );
            HotInsulationRows.Add(new InsulationTableRow() { NominalSize = 4, InsulationThickness = 1, MaxTemp = 300 } );
            HotInsulationRows.Add(new InsulationTableRow() { NominalSize = 6, InsulationThickness = 1, MaxTemp = 300 } );
            HotInsulationRows.Add(new InsulationTableRow() { NominalSize = 8, InsulationThickness = 1, MaxTemp = 300 } );
            HotInsulationRows.Add(new InsulationTableRow() { NominalSize = 10, InsulationThickness = 1, MaxTemp = 300 } );
            HotInsulationRows.Add(new InsulationTableRow() { NominalSize = 12, InsulationThickness = 1, MaxTemp = 300 } );
            HotInsulationRows.Add(new InsulationTableRow() { NominalSize = 14, InsulationThickness = 1, MaxTemp = 300 } );
            HotInsulationRows.Add(new InsulationTableRow() { NominalSize = 16, InsulationThickness = 1, MaxTemp = 300 } );
            HotInsulationRows.Add(new InsulationTableRow() { NominalSize = 18, InsulationThickness = 1, MaxTemp = 300 } );
            HotInsulationRows.Add(new InsulationTableRow() { NominalSize = 20, InsulationThickness = 1, MaxTemp = 300 } );
            HotInsulationRows.Add(new InsulationTableRow() { NominalSize = 24, InsulationThickness = 1, MaxTemp = 300 } );
            HotInsulationRows.Add(new InsulationTableRow() { NominalSize = 30, InsulationThickness = 1, MaxTemp = 300 } );
            HotInsulationRows.Add(new InsulationTableRow() { NominalSize = 36, InsulationThickness = 1, MaxTemp = 300 });
            HotInsulationRows.Add(new InsulationTableRow() { NominalSize = 48, InsulationThickness = 1, MaxTemp = 300 });

            // Band up to 400: thickness 1 up to size 24 and 1.5 for sizes 30, 36 and 48.
            HotInsulationRows.Add(new InsulationTableRow() { NominalSize = 2, InsulationThickness = 1, MaxTemp = 400 });
            HotInsulationRows.Add(new InsulationTableRow() { NominalSize = 3, InsulationThickness = 1, MaxTemp = 400 });
            HotInsulationRows.Add(new InsulationTableRow() { NominalSize = 4, InsulationThickness = 1, MaxTemp = 400 });
            HotInsulationRows.Add(new InsulationTableRow() { NominalSize = 6, InsulationThickness = 1, MaxTemp = 400 });
            HotInsulationRows.Add(new InsulationTableRow() { NominalSize = 8, InsulationThickness = 1, MaxTemp = 400 });
            HotInsulationRows.Add(new InsulationTableRow() { NominalSize = 10, InsulationThickness = 1, MaxTemp = 400 });
            HotInsulationRows.Add(new InsulationTableRow() { NominalSize = 12, InsulationThickness = 1, MaxTemp = 400 });
            HotInsulationRows.Add(new InsulationTableRow() { NominalSize = 14, InsulationThickness = 1, MaxTemp = 400 });
            HotInsulationRows.Add(new InsulationTableRow() { NominalSize = 16, InsulationThickness = 1, MaxTemp = 400 });
            HotInsulationRows.Add(new InsulationTableRow() { NominalSize = 18, InsulationThickness = 1, MaxTemp = 400 });
            HotInsulationRows.Add(new InsulationTableRow() { NominalSize = 20, InsulationThickness = 1, MaxTemp = 400 });
            HotInsulationRows.Add(new InsulationTableRow() { NominalSize = 24, InsulationThickness = 1, MaxTemp = 400 });
            HotInsulationRows.Add(new InsulationTableRow() { NominalSize = 30, InsulationThickness = 1.5, MaxTemp = 400 });
            HotInsulationRows.Add(new InsulationTableRow() { NominalSize = 36, InsulationThickness = 1.5, MaxTemp = 400 });
            HotInsulationRows.Add(new InsulationTableRow() { NominalSize = 48, InsulationThickness = 1.5, MaxTemp = 400 });

            // Band up to 500: thickness 1 up to size 6, 1.5 from size 8 to 30, and 2.0 for sizes
            // 36 and 48.
            HotInsulationRows.Add(new InsulationTableRow() { NominalSize = 2, InsulationThickness = 1, MaxTemp = 500 });
            HotInsulationRows.Add(new InsulationTableRow() { NominalSize = 3, InsulationThickness = 1, MaxTemp = 500 });
            HotInsulationRows.Add(new InsulationTableRow() { NominalSize = 4, InsulationThickness = 1, MaxTemp = 500 });
            HotInsulationRows.Add(new InsulationTableRow() { NominalSize = 6, InsulationThickness = 1, MaxTemp = 500 });
            HotInsulationRows.Add(new InsulationTableRow() { NominalSize = 8, InsulationThickness = 1.5, MaxTemp = 500 });
            HotInsulationRows.Add(new InsulationTableRow() { NominalSize = 10, InsulationThickness = 1.5, MaxTemp = 500 });
            HotInsulationRows.Add(new InsulationTableRow() { NominalSize = 12, InsulationThickness = 1.5, MaxTemp = 500 });
            HotInsulationRows.Add(new InsulationTableRow() { NominalSize = 14, InsulationThickness = 1.5, MaxTemp = 500 });
            HotInsulationRows.Add(new InsulationTableRow() { NominalSize = 16, InsulationThickness = 1.5, MaxTemp = 500 });
            HotInsulationRows.Add(new InsulationTableRow() { NominalSize = 18, InsulationThickness = 1.5, MaxTemp = 500 });
            HotInsulationRows.Add(new InsulationTableRow() { NominalSize = 20, InsulationThickness = 1.5, MaxTemp = 500 });
            HotInsulationRows.Add(new InsulationTableRow() { NominalSize = 24, InsulationThickness = 1.5, MaxTemp = 500 });
            HotInsulationRows.Add(new InsulationTableRow() { NominalSize = 30, InsulationThickness = 1.5, MaxTemp = 500 });
            HotInsulationRows.Add(new InsulationTableRow() { NominalSize = 36, InsulationThickness = 2.0, MaxTemp = 500 });
            HotInsulationRows.Add(new InsulationTableRow() { NominalSize = 48, InsulationThickness = 2.0, MaxTemp = 500 });

            // Band up to 600: thickness 1 for size 2, 1.5 for sizes 3 to 10, 2 for sizes 12 to 24,
            // and 2.5 for sizes 30 to 48.
            HotInsulationRows.Add(new InsulationTableRow() { NominalSize = 2, InsulationThickness = 1, MaxTemp = 600 });
            HotInsulationRows.Add(new InsulationTableRow() { NominalSize = 3, InsulationThickness = 1.5, MaxTemp = 600 });
            HotInsulationRows.Add(new InsulationTableRow() { NominalSize = 4, InsulationThickness = 1.5, MaxTemp = 600 });
            HotInsulationRows.Add(new InsulationTableRow() { NominalSize = 6, InsulationThickness = 1.5, MaxTemp = 600 });
            HotInsulationRows.Add(new InsulationTableRow() { NominalSize = 8, InsulationThickness = 1.5, MaxTemp = 600 });
            HotInsulationRows.Add(new InsulationTableRow() { NominalSize = 10, InsulationThickness = 1.5, MaxTemp = 600 });
            HotInsulationRows.Add(new InsulationTableRow() { NominalSize = 12, InsulationThickness = 2, MaxTemp = 600 });
            HotInsulationRows.Add(new InsulationTableRow() { NominalSize = 14, InsulationThickness = 2, MaxTemp = 600 });
            HotInsulationRows.Add(new InsulationTableRow() { NominalSize = 16, InsulationThickness = 2, MaxTemp = 600 });
            HotInsulationRows.Add(new InsulationTableRow() { NominalSize = 18, InsulationThickness = 2, MaxTemp = 600 });
            HotInsulationRows.Add(new InsulationTableRow() { NominalSize = 20, InsulationThickness = 2, MaxTemp = 600 });
            HotInsulationRows.Add(new InsulationTableRow() { NominalSize = 24, InsulationThickness = 2, MaxTemp = 600 });
            HotInsulationRows.Add(new InsulationTableRow() { NominalSize = 30, InsulationThickness = 2.5, MaxTemp = 600 });
            HotInsulationRows.Add(new InsulationTableRow() { NominalSize = 36, InsulationThickness = 2.5, MaxTemp = 600 });
            HotInsulationRows.Add(new InsulationTableRow() { NominalSize = 48, InsulationThickness = 2.5, MaxTemp = 600 });

            // Band up to 700: thickness 1.5 for sizes 2 to 4, 2 for sizes 6 to 10, 2.5 for sizes
            // 12 to 20, and 3 for sizes 24 to 48.
            HotInsulationRows.Add(new InsulationTableRow() { NominalSize = 2, InsulationThickness = 1.5, MaxTemp = 700 });
            HotInsulationRows.Add(new InsulationTableRow() { NominalSize = 3, InsulationThickness = 1.5, MaxTemp = 700 });
            HotInsulationRows.Add(new InsulationTableRow() { NominalSize = 4, InsulationThickness = 1.5, MaxTemp = 700 });
            HotInsulationRows.Add(new InsulationTableRow() { NominalSize = 6, InsulationThickness = 2, MaxTemp = 700 });
            HotInsulationRows.Add(new InsulationTableRow() { NominalSize = 8, InsulationThickness = 2, MaxTemp = 700 });
            HotInsulationRows.Add(new InsulationTableRow() { NominalSize = 10, InsulationThickness = 2, MaxTemp = 700 });
            HotInsulationRows.Add(new InsulationTableRow() { NominalSize = 12, InsulationThickness = 2.5, MaxTemp = 700 });
            HotInsulationRows.Add(new InsulationTableRow() { NominalSize = 14, InsulationThickness = 2.5, MaxTemp = 700 });
            HotInsulationRows.Add(new InsulationTableRow() { NominalSize = 16, InsulationThickness = 2.5, MaxTemp = 700 });
            HotInsulationRows.Add(new InsulationTableRow() { NominalSize = 18, InsulationThickness = 2.5, MaxTemp = 700 });
            HotInsulationRows.Add(new InsulationTableRow() { NominalSize = 20, InsulationThickness = 2.5, MaxTemp = 700 });
            HotInsulationRows.Add(new InsulationTableRow() { NominalSize = 24, InsulationThickness = 3, MaxTemp = 700 });
            HotInsulationRows.Add(new InsulationTableRow() { NominalSize = 30, InsulationThickness = 3, MaxTemp = 700 });
            HotInsulationRows.Add(new InsulationTableRow() { NominalSize = 36, InsulationThickness = 3, MaxTemp = 700 });
            HotInsulationRows.Add(new InsulationTableRow() { NominalSize = 48, InsulationThickness = 3, MaxTemp = 700 });

            // Band up to 800: thickness climbs from 1.5 at size 2 through 2, 2.5, 3 and 3.5, and
            // reaches 4 only at size 48.
            HotInsulationRows.Add(new InsulationTableRow() { NominalSize = 2, InsulationThickness = 1.5, MaxTemp = 800 });
            HotInsulationRows.Add(new InsulationTableRow() { NominalSize = 3, InsulationThickness = 2, MaxTemp = 800 });
            HotInsulationRows.Add(new InsulationTableRow() { NominalSize = 4, InsulationThickness = 2, MaxTemp = 800 });
            HotInsulationRows.Add(new InsulationTableRow() { NominalSize = 6, InsulationThickness = 2.5, MaxTemp = 800 });
            HotInsulationRows.Add(new InsulationTableRow() { NominalSize = 8, InsulationThickness = 2.5, MaxTemp = 800 });
            HotInsulationRows.Add(new InsulationTableRow() { NominalSize = 10, InsulationThickness = 2.5, MaxTemp = 800 });
            HotInsulationRows.Add(new InsulationTableRow() { NominalSize = 12, InsulationThickness = 3, MaxTemp = 800 });
            HotInsulationRows.Add(new InsulationTableRow() { NominalSize = 14, InsulationThickness = 3, MaxTemp = 800 });
            HotInsulationRows.Add(new InsulationTableRow() { NominalSize = 16, InsulationThickness = 3, MaxTemp = 800 });
            HotInsulationRows.Add(new InsulationTableRow() { NominalSize = 18, InsulationThickness = 3.5, MaxTemp = 800 });
            HotInsulationRows.Add(new InsulationTableRow() { NominalSize = 20, InsulationThickness = 3.5, MaxTemp = 800 });
            HotInsulationRows.Add(new InsulationTableRow() { NominalSize = 24, InsulationThickness = 3.5, MaxTemp = 800 });
            HotInsulationRows.Add(new InsulationTableRow() { NominalSize = 30, InsulationThickness = 3.5, MaxTemp = 800 });
            HotInsulationRows.Add(new InsulationTableRow() { NominalSize = 36, InsulationThickness = 3.5, MaxTemp = 800 });
            HotInsulationRows.Add(new InsulationTableRow() { NominalSize = 48, InsulationThickness = 4, MaxTemp = 800 });

            // Band up to 900: thickness 2 for sizes 2 to 4, then 3, 3.5, 4 and 4.5, and 5 only at
            // size 48.
            HotInsulationRows.Add(new InsulationTableRow() { NominalSize = 2, InsulationThickness = 2, MaxTemp = 900 });
            HotInsulationRows.Add(new InsulationTableRow() { NominalSize = 3, InsulationThickness = 2, MaxTemp = 900 });
            HotInsulationRows.Add(new InsulationTableRow() { NominalSize = 4, InsulationThickness = 2, MaxTemp = 900 });
            HotInsulationRows.Add(new InsulationTableRow() { NominalSize = 6, InsulationThickness = 3, MaxTemp = 900 });
            HotInsulationRows.Add(new InsulationTableRow() { NominalSize = 8, InsulationThickness = 3, MaxTemp = 900 });
            HotInsulationRows.Add(new InsulationTableRow() { NominalSize = 10, InsulationThickness = 3.5, MaxTemp = 900 });
            HotInsulationRows.Add(new InsulationTableRow() { NominalSize = 12, InsulationThickness = 3.5, MaxTemp = 900 });
            HotInsulationRows.Add(new InsulationTableRow() { NominalSize = 14, InsulationThickness = 3.5, MaxTemp = 900 });
            HotInsulationRows.Add(new InsulationTableRow() { NominalSize = 16, InsulationThickness = 4, MaxTemp = 900 });
            HotInsulationRows.Add(new InsulationTableRow() { NominalSize = 18, InsulationThickness = 4, MaxTemp = 900 });
            HotInsulationRows.Add(new InsulationTableRow() { NominalSize = 20, InsulationThickness = 4, MaxTemp = 900 });
            HotInsulationRows.Add(new InsulationTableRow() { NominalSize = 24, InsulationThickness = 4, MaxTemp = 900 });
            HotInsulationRows.Add(new InsulationTableRow() { NominalSize = 30, InsulationThickness = 4.5, MaxTemp = 900 });
            HotInsulationRows.Add(new InsulationTableRow() { NominalSize = 36, InsulationThickness = 4.5, MaxTemp = 900 });
            HotInsulationRows.Add(new InsulationTableRow() { NominalSize = 48, InsulationThickness = 5, MaxTemp = 900 });

            // Band up to 1000: thickness starts at 2.5 for size 2 and rises in half steps to 5.5
            // for sizes 30, 36 and 48.
            HotInsulationRows.Add(new InsulationTableRow() { NominalSize = 2, InsulationThickness = 2.5, MaxTemp = 1000 });
            HotInsulationRows.Add(new InsulationTableRow() { NominalSize = 3, InsulationThickness = 3, MaxTemp = 1000 });
            HotInsulationRows.Add(new InsulationTableRow() { NominalSize = 4, InsulationThickness = 3, MaxTemp = 1000 });
            HotInsulationRows.Add(new InsulationTableRow() { NominalSize = 6, InsulationThickness = 3.5, MaxTemp = 1000 });
            HotInsulationRows.Add(new InsulationTableRow() { NominalSize = 8, InsulationThickness = 3.5, MaxTemp = 1000 });
            HotInsulationRows.Add(new InsulationTableRow() { NominalSize = 10, InsulationThickness = 4, MaxTemp = 1000 });
            HotInsulationRows.Add(new InsulationTableRow() { NominalSize = 12, InsulationThickness = 4, MaxTemp = 1000 });
            HotInsulationRows.Add(new InsulationTableRow() { NominalSize = 14, InsulationThickness = 4.5, MaxTemp = 1000 });
            HotInsulationRows.Add(new InsulationTableRow() { NominalSize = 16, InsulationThickness = 4.5, MaxTemp = 1000 });
            HotInsulationRows.Add(new InsulationTableRow() { NominalSize = 18, InsulationThickness = 4.5, MaxTemp = 1000 });
            HotInsulationRows.Add(new InsulationTableRow() { NominalSize = 20, InsulationThickness = 5, MaxTemp = 1000 });
            HotInsulationRows.Add(new InsulationTableRow() { NominalSize = 24, InsulationThickness = 5, MaxTemp = 1000 });
            HotInsulationRows.Add(new InsulationTableRow() { NominalSize = 30, InsulationThickness = 5.5, MaxTemp = 1000 });
            HotInsulationRows.Add(new InsulationTableRow() { NominalSize = 36, InsulationThickness = 5.5, MaxTemp = 1000 });
            HotInsulationRows.Add(new InsulationTableRow() { NominalSize = 48, InsulationThickness = 5.5, MaxTemp = 1000 });

            // Highest band in the table. Higher temperatures are looked up in this band.
            HotInsulationRows.Add(new InsulationTableRow() { NominalSize = 2, InsulationThickness = 3, MaxTemp = 1100 });
            HotInsulationRows.Add(new InsulationTableRow() { NominalSize = 3, InsulationThickness = 3.5, MaxTemp = 1100 });
            HotInsulationRows.Add(new InsulationTableRow() { NominalSize = 4, InsulationThickness = 3.5, MaxTemp = 1100 });
            HotInsulationRows.Add(new InsulationTableRow() { NominalSize = 6, InsulationThickness = 4, MaxTemp = 1100 });
            HotInsulationRows.Add(new InsulationTableRow() { NominalSize = 8, InsulationThickness = 4, MaxTemp = 1100 });
            HotInsulationRows.Add(new InsulationTableRow() { NominalSize = 10, InsulationThickness = 4.5, MaxTemp = 1100 });
            HotInsulationRows.Add(new InsulationTableRow() { NominalSize = 12, InsulationThickness = 5, MaxTemp = 1100 });
            HotInsulationRows.Add(new InsulationTableRow() { NominalSize = 14, InsulationThickness = 5, MaxTemp = 1100 });
            HotInsulationRows.Add(new InsulationTableRow() { NominalSize = 16, InsulationThickness = 5.5, MaxTemp = 1100 });
            HotInsulationRows.Add(new InsulationTableRow() { NominalSize = 18, InsulationThickness = 5.5, MaxTemp = 1100 });
            HotInsulationRows.Add(new InsulationTableRow() { NominalSize = 20, InsulationThickness = 5.5, MaxTemp = 1100 });
            HotInsulationRows.Add(new InsulationTableRow() { NominalSize = 24, InsulationThickness = 6, MaxTemp = 1100 });
            HotInsulationRows.Add(new InsulationTableRow() { NominalSize = 30, InsulationThickness = 6, MaxTemp = 1100 });
            HotInsulationRows.Add(new InsulationTableRow() { NominalSize = 36, InsulationThickness = 6.5, MaxTemp = 1100 });
            // Size 48 in the 1100 band holds 7, the largest thickness in the table. Any input
            // clamped to size 48 and temperature 1100 returns this value.
            HotInsulationRows.Add(new InsulationTableRow() { NominalSize = 48, InsulationThickness = 7, MaxTemp = 1100 });
        }

        /// <summary>
        /// Static and settable, so one assignment changes the value for every caller in the
        /// process. It starts as Hot.
        /// </summary>
        public static InsulationType InsulationType { get; set; } = InsulationType.Hot;

        /// <summary>
        /// Температура изоляции горячей
        /// </summary>
        public static double? HotInsulationStartTemp { get; set; } = 140;

        /// <summary>
        /// Температура изоляции холодной
        /// </summary>
        public static double? ColdInsulationStartTemp { get; set; } = 35;

        /// <summary>
        /// Looks up the thickness in two stages. It first returns 0 for temperatures under 140.
        /// Otherwise it clamps both inputs and takes the smallest thickness over all rows at or
        /// above them. Example: nominalSize 5 and operatingTemp 450. The table has no size 5, so
        /// the matching rows are sizes 6 to 48 in bands 500 to 1100, and the smallest thickness
        /// among them is size 6 at 500, which is 1. Example: 13 at 650 gives size 14 in band 700,
        /// which is 2.5. Example: 60 at 1500 is clamped to 48 and 1100 and gives 7.
        /// </summary>
        public static double GetInsulationThickness(double? nominalSize, double? operatingTemp)
        {
            // The comparison is strict, so exactly 140 passes on to the lookup and gets band 300,
            // thickness 1. On a nullable operand, a lifted comparison with null is false, so a
            // null operatingTemp does not return here and goes on to the clamps.
            if (operatingTemp < 140)
            {
                // Returned before any table lookup takes place. As a result, band 300 in the table
                // is only ever reached by temperatures from 140 up to 300.
                return 0; // не надо никакой изоляции
            }
            // Sizes are clamped to 0.5..48. Anything above 48 is looked up as 48, the largest
            // size in the table. Sizes under 2 fall to
            // the size 2 rows.
            double nomSize = OptimizerMath.Max(OptimizerMath.Min(nominalSize, 48), 0.5);
            // Temperatures are clamped to 140..1100, the highest band in the table. A
            // temperature above 1100 is looked up in the 1100 band.
            double temp = OptimizerMath.Max(OptimizerMath.Min(operatingTemp, 1100), 140);
            // Both conditions are "at least", so a value between table entries rounds up to the
            // next size and the next band, never down. For example, a temperature of 301 uses band
            // 400, not 300, and size 7 uses size 8. Because thickness never falls along either
            // axis of the table, the minimum over these rows is the thickness at that next size
            // and band. The query is lazy and is enumerated once, by Min below.
            IEnumerable<InsulationTableRow> query = HotInsulationRows.Where(x => x.NominalSize >= nomSize && x.MaxTemp >= temp);
            // Min over an empty sequence of nullable values yields null instead of throwing.
            // GetValueOrDefault then turns that into 0. With the clamps above, every input
            // matches at least one row.
            return query.Min(x => x.InsulationThickness).GetValueOrDefault();

        }
    }
}
