/*
 * Maps one row of the ThermalExpansionCoefficients table. Each row has a composite key of alloy,
 * table and type, then one nullable value per temperature column, from 70 and 100 and then every
 * 50 up to 1650. Two public fields, CoefTable and MaximumTemperature, sit beside the mapped
 * properties, and Entity Framework does not store them.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Spatial;

namespace ValmeDor.Data
{
    [Table("ThermalExpansionCoefficients")]
    public class ThermalExpansionCoefficient
    {
        /// <summary>
        /// Composite key: Column Order places Alloy, Table and Type at key positions 1 to 3. EF6
        /// requires that order whenever more than one property carries Key.
        /// </summary>
        [Key]
        [Column(Order = 1)]
        public string Alloy { get; set; }

        [Key]
        [Column(Order = 2)]
        public string Table { get; set; }
        [Key]
        [Column(Order = 3)]
        public string Type { get; set; }
        /// <summary>
        /// A null in any temperature column means the row holds no coefficient for that
        /// temperature.
        /// </summary>
        public double? Temp_70
        {
            get; set;
        }
        public double? Temp_100
        {
            get; set;
        }
        public double? Temp_150
        {
            get; set;
        }
        public double? Temp_200
        {
            get; set;
        }
        public double? Temp_250
        {
            get; set;
        }
        public double? Temp_300
        {
            get; set;
        }
        public double? Temp_350
        {
            get; set;
        }
        public double? Temp_400
        {
            get; set;
        }
        public double? Temp_450
        {
            get; set;
        }
        public double? Temp_500
        {
            get; set;
        }
        public double? Temp_550
        {
            get; set;
        }
        public double? Temp_600
        {
            get; set;
        }
        public double? Temp_650
        {
            get; set;
        }
        public double? Temp_700
        {
            get; set;
        }
        public double? Temp_750
        {
            get; set;
        }
        public double? Temp_800
        {
            get; set;
        }
        public double? Temp_850
        {
            get; set;
        }
        public double? Temp_900
        {
            get; set;
        }
        public double? Temp_950
        {
            get; set;
        }
        public double? Temp_1000
        {
            get; set;
        }
        public double? Temp_1050
        {
            get; set;
        }
        public double? Temp_1100
        {
            get; set;
        }
        public double? Temp_1150
        {
            get; set;
        }
        public double? Temp_1200
        {
            get; set;
        }
        public double? Temp_1250
        {
            get; set;
        }
        public double? Temp_1300
        {
            get; set;
        }
        public double? Temp_1350
        {
            get; set;
        }
        public double? Temp_1400
        {
            get; set;
        }
        public double? Temp_1450
        {
            get; set;
        }
        public double? Temp_1500
        {
            get; set;
        }
        public double? Temp_1550
        {
            get; set;
        }
        public double? Temp_1600
        {
            get; set;
        }
        public double? Temp_1650
        {
            get; set;
        }
        /// <summary>
        /// Jagged array field that is not mapped; it stays null until code assigns it.
        /// </summary>
        public double[][] CoefTable;
        /// <summary>
        /// Plain field that defaults to 0 until set and is never read from the database.
        /// </summary>
        public double MaximumTemperature;
        /// <summary>
        /// Nullable value outside the key, so several rows can share one Alloy_ID, or a row can
        /// have none at all.
        /// </summary>
        public long? Alloy_ID { get; set; }
    }

}
