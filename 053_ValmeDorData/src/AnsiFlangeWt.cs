/*
 * Holds one flange weight for a given code, type, nominal pipe size and class; any of its numeric
 * fields may be null.
 */
using System;

namespace ValmeDor.Data
{
    public class AnsiFlangeWt
    {
        public long Id { get; set; }
        public string Code { get; set; }
        public string Type { get; set; }
        public double? NominalPipeSize { get; set; }
        public string Class { get; set; }
        public double? Weight { get; set; }
    }
}
