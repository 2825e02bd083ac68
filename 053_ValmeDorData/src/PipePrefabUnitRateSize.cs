/*
 * Maps one row of a table keyed by NPS, with one numeric column per activity, from handling and
 * joints through NDE, PWHT, hydro test and painting.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ValmeDor.Data
{
    public class PipePrefabUnitRateSize
    {
        /// <summary>
        /// The primary key is a double, so a key lookup has to give the exact stored NPS value.
        /// </summary>
        [Key]
        public double NPS { get; set; }
        public double HANDLING { get; set; }
        public double HANDLING_INLINE_ITEMS { get; set; }
        public double WELD_JOINT { get; set; }
        public double FLANGED_JOINT { get; set; }
        /// <summary>
        /// Nullable, so a size with no value here reads back as null rather than zero; the same
        /// applies to COLD_BEND.
        /// </summary>
        public double? SCREWED_JOINT { get; set; }
        public double? COLD_BEND { get; set; }
        public double NDE_XRAY { get; set; }
        /// <summary>
        /// The column name contains slashes, which a C# identifier cannot hold, so the attribute
        /// maps it explicitly.
        /// </summary>
        [Column("NDE_DP/MP/US")]
        public double NDE_DP_MP_US { get; set; }
        public double LOCAL_PWHT { get; set; }
        public double HYDRO_TEST { get; set; }
        public double PAINTING { get; set; }
        public double TAPERING_THREADING { get; set; }
        public double CUT_BEVEL { get; set; }
        public double STD_THICK { get; set; }

    }

}
