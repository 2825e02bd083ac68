/*
 * Holds the inputs for one nozzle loading case along with two calculation objects. Those objects
 * are created together with the case and cannot be replaced, although their contents can change.
 */
namespace ValmeDor.Calc
{
    public class WRCLoadingCase
    {
        #region Properties

        public string ID { get; set; }
        public string Name { get; set; }
        public bool UseAPILoadTable { get; set; }
        public string APILoadTableRow { get; set; }
        public double? P { get; set; }
        public double? Mc { get; set; }
        public double? Ml { get; set; }
        public double? Mt { get; set; }
        public double? Vc { get; set; }
        public double? Vl { get; set; }
        public double? MembraneStressFactor { get; set; }
        public double? CombinedStressFactor { get; set; }
        public string APILoadWarningMessage { get; set; }
        /// <summary>
        /// Each case owns its own pair of calculation instances. They are never shared between
        /// cases.
        /// </summary>
        public WRC537CylinderCodeCalc NozzleODCalc { get; } = new WRC537CylinderCodeCalc();
        public WRC537CylinderCodeCalc RepadODCalc { get; } = new WRC537CylinderCodeCalc();
        #endregion
    }
}
