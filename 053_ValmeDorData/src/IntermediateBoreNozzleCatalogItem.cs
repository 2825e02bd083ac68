/*
 * Holds a fixed in-memory table of barrel ODs for intermediate-bore nozzles, keyed by nominal size
 * and flange rating, with no database access. Each item carries three ODs that the constructor
 * sets once and that never change afterwards. GetCatalog builds the whole table anew on each call
 * and returns it as a list. Rows are grouped by flange rating (150, 300, 400, 600, 900, 1500,
 * 2500), in ascending nominal size within each group. Nothing here searches the table, so callers
 * pick rows by matching both keys themselves.
 */
using System.Collections.Generic;

namespace ValmeDor.Data
{
    /// <summary>
    /// One catalog row. In every row GetCatalog builds, the three barrel ODs rise strictly, I1 &lt;
    /// I2 &lt; I3, so stepping from I1 to I3 always gives a larger diameter. For example, size 2 at
    /// rating 150 gives 4, then 4.62, then 5.5.
    /// </summary>
    public class IntermediateBoreNozzleCatalogItem
    {
        /// <summary>
        /// Stored as a double so that fractional sizes such as 1.5 and 2.5 fit. Nothing rounds or
        /// interpolates between sizes, so a lookup has to match a listed size exactly.
        /// </summary>
        public double Nominal_Size { get; }
        /// <summary>
        /// One of 150, 300, 400, 600, 900, 1500 or 2500 in the catalog. Not every size exists at
        /// every rating: 3.5 is absent at 900, 1500 and 2500, and the 2500 group stops at 12, so a
        /// search for 14 at 2500 finds no row.
        /// </summary>
        public double Flange_Rating { get; }
        /// <summary>
        /// Initial value
        /// </summary>
        public double I1_Barrel_OD { get; }
        /// <summary>
        /// First Level
        /// </summary>
        public double I2_Barrel_OD { get; }
        /// <summary>
        /// Second Level
        /// </summary>
        public double I3_Barrel_OD { get; }

        /// <summary>
        /// Arguments map by position: nomSize, flangeRating, then the ODs in I1, I2, I3 order.
        /// Nothing checks them, so any values passed in are stored exactly as given.
        /// </summary>
        public IntermediateBoreNozzleCatalogItem(double nomSize, double flangeRating, double I1, double I2, double I3)
        {
            // All five properties are get-only auto-properties, so these assignments are the only
            // place they receive values and an item cannot change once built.
            this.Nominal_Size = nomSize;
            this.Flange_Rating = flangeRating;
            // The three ODs are kept as separate properties rather than an indexed collection, so
            // code that picks a level has to choose which property to read.
            this.I1_Barrel_OD = I1;
            this.I2_Barrel_OD = I2;
            this.I3_Barrel_OD = I3;
        }

        /// <summary>
        /// All barrel ODs listed in the table of Vendor Specs
        /// </summary>
        /// <returns>Returns a list of all barrel ODs</returns>
        public static List<IntermediateBoreNozzleCatalogItem> GetCatalog()
        {
            // Rows are written as literals, one group per flange rating. Ratings 150, 300, 400 and
            // 600 have 17 sizes each, 1 through 24 including 3.5. Ratings 900 and 1500 have 16
            // each, without 3.5. Rating 2500 has 11, from 1 through 12 and without 3.5. That makes
            // 111 rows, and each size and rating pair appears once, so matching on both keys
            // yields at most one item. The 400 group repeats the 300 values except at size 1,
            // where I2 is 3.25 instead of 3.75, and size 2, where I3 is 6.6 instead of 6.
            var list = new List<IntermediateBoreNozzleCatalogItem>()
            {
                new IntermediateBoreNozzleCatalogItem(1, 150, 2.75, 3.25, 4),
                new IntermediateBoreNozzleCatalogItem(1.5, 150, 3.25, 4, 4.62),
                new IntermediateBoreNozzleCatalogItem(2, 150, 4, 4.62, 5.5),
                new IntermediateBoreNozzleCatalogItem(2.5, 150, 4.62, 5.75, 6),
                new IntermediateBoreNozzleCatalogItem(3, 150, 5.75, 6, 6.38),
                new IntermediateBoreNozzleCatalogItem(3.5, 150, 6.38, 7, 7.75),
                new IntermediateBoreNozzleCatalogItem(4, 150, 7, 7.75, 8.25),
                new IntermediateBoreNozzleCatalogItem(5, 150, 7.75, 8.25, 8.88),
                new IntermediateBoreNozzleCatalogItem(6, 150, 8.88, 9.88, 10.38),
                new IntermediateBoreNozzleCatalogItem(8, 150, 11, 11.5, 12.12),
                new IntermediateBoreNozzleCatalogItem(10, 150, 13.5, 14.25, 15.12),
                new IntermediateBoreNozzleCatalogItem(12, 150, 16.25, 17.38, 18.25),
                new IntermediateBoreNozzleCatalogItem(14, 150, 18.25, 19.38, 20.12),
                new IntermediateBoreNozzleCatalogItem(16, 150, 20.12, 21, 22.25),
                new IntermediateBoreNozzleCatalogItem(18, 150, 22.25, 23.25, 24.12),
                new IntermediateBoreNozzleCatalogItem(20, 150, 24.12, 25, 26.25),
                new IntermediateBoreNozzleCatalogItem(24, 150, 27.75, 29.25, 30.75),
                new IntermediateBoreNozzleCatalogItem(1, 300, 2.75, 3.75, 4),
                new IntermediateBoreNozzleCatalogItem(1.5, 300, 4, 4.62, 5.5),
                new IntermediateBoreNozzleCatalogItem(2, 300, 4.62, 5.5, 6),
                new IntermediateBoreNozzleCatalogItem(2.5, 300, 5.75, 6, 6.38),
                new IntermediateBoreNozzleCatalogItem(3, 300, 6, 6.38, 7),
                new IntermediateBoreNozzleCatalogItem(3.5, 300, 7, 7.75, 8.25),
                new IntermediateBoreNozzleCatalogItem(4, 300, 7, 7.75, 8.88),
                new IntermediateBoreNozzleCatalogItem(5, 300, 8.25, 8.88, 9.88),
                new IntermediateBoreNozzleCatalogItem(6, 300, 9.88, 10.38, 11),
                new IntermediateBoreNozzleCatalogItem(8, 300, 12.12, 13.5, 14.25),
                new IntermediateBoreNozzleCatalogItem(10, 300, 14.25, 15.12, 16.25),
                new IntermediateBoreNozzleCatalogItem(12, 300, 16.25, 17.38, 18.25),
                new IntermediateBoreNozzleCatalogItem(14, 300, 19.38, 20.12, 22.25),
                new IntermediateBoreNozzleCatalogItem(16, 300, 22.25, 23.25, 24.12),
                new IntermediateBoreNozzleCatalogItem(18, 300, 24.12, 25.12, 26.75),
                new IntermediateBoreNozzleCatalogItem(20, 300, 26.75, 27.75, 29.25),
                new IntermediateBoreNozzleCatalogItem(24, 300, 30.75, 32, 33.62),
                new IntermediateBoreNozzleCatalogItem(1, 400, 2.75, 3.25, 4),
                new IntermediateBoreNozzleCatalogItem(1.5, 400, 4, 4.62, 5.5),
                new IntermediateBoreNozzleCatalogItem(2, 400, 4.62, 5.5, 6.6),
                new IntermediateBoreNozzleCatalogItem(2.5, 400, 5.75, 6, 6.38),
                new IntermediateBoreNozzleCatalogItem(3, 400, 6, 6.38, 7),
                new IntermediateBoreNozzleCatalogItem(3.5, 400, 7, 7.75, 8.25),
                new IntermediateBoreNozzleCatalogItem(4, 400, 7, 7.75, 8.88),
                new IntermediateBoreNozzleCatalogItem(5, 400, 8.25, 8.88, 9.88),
                new IntermediateBoreNozzleCatalogItem(6, 400, 9.88, 10.38, 11),
                new IntermediateBoreNozzleCatalogItem(8, 400, 12.12, 13.5, 14.25),
                new IntermediateBoreNozzleCatalogItem(10, 400, 14.25, 15.12, 16.25),
                new IntermediateBoreNozzleCatalogItem(12, 400, 16.25, 17.38, 18.25),
                new IntermediateBoreNozzleCatalogItem(14, 400, 19.38, 20.12, 22.25),
                new IntermediateBoreNozzleCatalogItem(16, 400, 22.25, 23.25, 24.12),
                new IntermediateBoreNozzleCatalogItem(18, 400, 24.12, 25.12, 26.75),
                new IntermediateBoreNozzleCatalogItem(20, 400, 26.75, 27.75, 29.25),
                new IntermediateBoreNozzleCatalogItem(24, 400, 30.75, 32, 33.62),
                new IntermediateBoreNozzleCatalogItem(1, 600, 3.25, 4, 4.62),
                new IntermediateBoreNozzleCatalogItem(1.5, 600, 4, 4.62, 5.5),
                new IntermediateBoreNozzleCatalogItem(2, 600, 4.62, 5.5, 6),
                new IntermediateBoreNozzleCatalogItem(2.5, 600, 5.75, 6.38, 7),
                new IntermediateBoreNozzleCatalogItem(3, 600, 6.38, 7, 7.75),
                new IntermediateBoreNozzleCatalogItem(3.5, 600, 7, 7.75, 8.25),
                new IntermediateBoreNozzleCatalogItem(4, 600, 7.75, 8.88, 9.88),
                new IntermediateBoreNozzleCatalogItem(5, 600, 9.88, 11, 12.12),
                new IntermediateBoreNozzleCatalogItem(6, 600, 11, 12.12, 13.25),
                new IntermediateBoreNozzleCatalogItem(8, 600, 13.25, 15.12, 16),
                new IntermediateBoreNozzleCatalogItem(10, 600, 16.25, 17.38, 18.25),
                new IntermediateBoreNozzleCatalogItem(12, 600, 18.25, 19.38, 20.12),
                new IntermediateBoreNozzleCatalogItem(14, 600, 19.38, 20.12, 22.25),
                new IntermediateBoreNozzleCatalogItem(16, 600, 23.25, 24.12, 25),
                new IntermediateBoreNozzleCatalogItem(18, 600, 24.12, 26.25, 27.75),
                new IntermediateBoreNozzleCatalogItem(20, 600, 27.75, 29.25, 30.75),
                new IntermediateBoreNozzleCatalogItem(24, 600, 30.75, 32, 33.62),
                new IntermediateBoreNozzleCatalogItem(1, 900, 3.25, 4, 4.62),
                new IntermediateBoreNozzleCatalogItem(1.5, 900, 4, 5.5, 6),
                new IntermediateBoreNozzleCatalogItem(2, 900, 5.5, 6, 7),
                new IntermediateBoreNozzleCatalogItem(2.5, 900, 6.38, 7, 8.25),
                new IntermediateBoreNozzleCatalogItem(3, 900, 7, 7.75, 8.25),
                new IntermediateBoreNozzleCatalogItem(4, 900, 8.88, 9.88, 10.38),
                new IntermediateBoreNozzleCatalogItem(5, 900, 10.38, 11, 12.12),
                new IntermediateBoreNozzleCatalogItem(6, 900, 11, 12.12, 13.5),
                new IntermediateBoreNozzleCatalogItem(8, 900, 15.12, 16.25, 17.38),
                new IntermediateBoreNozzleCatalogItem(10, 900, 17.38, 18.25, 20.12),
                new IntermediateBoreNozzleCatalogItem(12, 900, 20.12, 22.25, 23.25),
                new IntermediateBoreNozzleCatalogItem(14, 900, 22.25, 23.25, 24.12),
                new IntermediateBoreNozzleCatalogItem(16, 900, 23.25, 25, 26.5),
                new IntermediateBoreNozzleCatalogItem(18, 900, 26, 27.75, 29.25),
                new IntermediateBoreNozzleCatalogItem(20, 900, 27.75, 30.75, 32),
                new IntermediateBoreNozzleCatalogItem(24, 900, 33.62, 35, 36),
                new IntermediateBoreNozzleCatalogItem(1, 1500, 3.25, 4, 4.62),
                new IntermediateBoreNozzleCatalogItem(1.5, 1500, 4.62, 5.5, 6),
                new IntermediateBoreNozzleCatalogItem(2, 1500, 5.5, 6, 7),
                new IntermediateBoreNozzleCatalogItem(2.5, 1500, 6.38, 7, 8.25),
                new IntermediateBoreNozzleCatalogItem(3, 1500, 7, 7.75, 8.88),
                new IntermediateBoreNozzleCatalogItem(4, 1500, 8.88, 9.88, 11),
                new IntermediateBoreNozzleCatalogItem(5, 1500, 10.38, 12.12, 13.5),
                new IntermediateBoreNozzleCatalogItem(6, 1500, 12.12, 13.5, 14.25),
                new IntermediateBoreNozzleCatalogItem(8, 1500, 15.12, 16.25, 17.38),
                new IntermediateBoreNozzleCatalogItem(10, 1500, 17.38, 20.12, 22.25),
                new IntermediateBoreNozzleCatalogItem(12, 1500, 22.25, 23.25, 24.12),
                new IntermediateBoreNozzleCatalogItem(14, 1500, 23.25, 25, 27.75),
                new IntermediateBoreNozzleCatalogItem(16, 1500, 26.25, 29.25, 30.75),
                new IntermediateBoreNozzleCatalogItem(18, 1500, 27.75, 30.75, 33.62),
                new IntermediateBoreNozzleCatalogItem(20, 1500, 30.75, 33, 36),
                new IntermediateBoreNozzleCatalogItem(24, 1500, 36, 37.50, 40.5),
                new IntermediateBoreNozzleCatalogItem(1, 2500, 4, 4.62, 5.50),
                new IntermediateBoreNozzleCatalogItem(1.5, 2500, 5.50, 6, 7.00),
                new IntermediateBoreNozzleCatalogItem(2, 2500, 6, 7, 8),
                new IntermediateBoreNozzleCatalogItem(2.5, 2500, 7, 7.75, 8.88),
                new IntermediateBoreNozzleCatalogItem(3, 2500, 8.25, 9.88, 11),
                new IntermediateBoreNozzleCatalogItem(4, 2500, 9.88, 11, 12.12),
                new IntermediateBoreNozzleCatalogItem(5, 2500, 11, 13.5, 15.25),
                new IntermediateBoreNozzleCatalogItem(6, 2500, 13.5, 15.12, 17.38),
                new IntermediateBoreNozzleCatalogItem(8, 2500, 15.12, 18.25, 20.12),
                new IntermediateBoreNozzleCatalogItem(10, 2500, 20.12, 22.25, 24.12),
                new IntermediateBoreNozzleCatalogItem(12, 2500, 22.25, 25, 27.75),
            };
            // A new list of new items is built on every call. A caller that sorts, removes or adds
            // entries changes only its own copy, and later calls still get all 111 rows in the
            // order written above.
            return list;
        }
    }
}
