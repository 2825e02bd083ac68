/*
 * Maps one pipe-schedule row and derives the wall thickness from its two diameters.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace ValmeDor.Data
{
    [Table("[B36-10PipeSchedule]")]
    public class B36_10PipeSchedule
    {
        public long RowId { get; set; }
        public string Schedule { get; set; }
        public string NPS_String { get; set; }
        public double? NPS_Double { get; set; }
        public double? ID { get; set; }
        public double? OD { get; set; }

        private double? _thickness;

        public double? Thickness
        {
            get
            {
                // Half the diameter difference is computed on first read and then kept, so OD
                // 2.375 and ID 2.067 give 0.154. While either diameter is null the result stays
                // null and is recomputed on each read.
                _thickness = _thickness ?? (OD - ID) / 2;
                return _thickness;
            }
        }
    }
}
