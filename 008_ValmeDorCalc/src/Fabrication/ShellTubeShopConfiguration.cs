/*
 * Shop settings for shell and tube work, each with a default: how rolled and drilled parts are
 * procured, allowances and ratios used when sizing rough stock, per-U-tube mill costs, and a
 * filler-metal factor. The two Get methods turn a finished plate thickness into a rough one. They
 * scale it by a ratio and pass the product to ShellTubeParts.PlateHelpers.CommonPlateThickness,
 * whose result is returned unchanged.
 */
using ValmeDor.Calc.Enums;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ValmeDor.Calc.Fabrication
{
    public class ShellTubeShopConfiguration : ShopConfigurationBase
    {
        #region Part Selection Properties
        public RolledPartProcurementForm CylinderProcurementForm { get; set; }
        public DrilledPartProcurementForm TubesheetProcurementForms { get; set; }
        public DrilledPartProcurementForm Appendix2FlangeProcurementForms { get; set; }
        public DrilledPartProcurementForm BaffleProcurementForms { get; set; }
        #endregion

        #region Cost Adders
        /// <summary>
        /// Cost Adders
        /// </summary>
        public double PipeLengthAdder { get; set; } = 1;
        public double PlateLengthAdder { get; set; } = 1;
        public double PlateWrapAdder { get; set; } = 1;
        public double PlateDiskDiameterAdder { get; set; } = 0.5;
        /// <summary>
        /// With the default of 1.05, a finished thickness of 2 becomes 2.1 before
        /// CommonPlateThickness receives it.
        /// </summary>
        public double PlateDiskThicknessRatio { get; set; } = 1.05;
        public double PlateRingThicknessRatio { get; set; } = 1.05;

        public double ForgedDiskThicknessAdder { get; set; } = 0.1875;
        public double ForgedDiskDiameterAdder { get; set; } = 0.5;
        public double ForgedRingOversizing { get; set; } = 0.5;

        public double RepadMaximumThicknessRatio { get; set; } = 1.5;
        public double RepadMinimumThicknessRatio { get; set; } = 0.5;
        public double NozzleMaximumThicknessRatio { get; set; } = 3;

        /// <summary>
        /// Unlike the other settings these are nullable, so the two costs can be left unset.
        /// </summary>
        public double? MillUtubeBendingCostPerUtube { get; set; } = 10;
        public double? MillUtubeHeatTreatmentCostPerUtube { get; set; } = 3;

        public double BaffleStackMaximumThickness { get; set; } = 6;

        /// <summary>
        /// conversion factor for Nominal Deposite Weight-NDW to actual Welding material weight.
        /// </summary>
        public double FillerMetalWeightFactor { get; set; } = 1.5;
        #endregion

        #region Calc Methods
        public double? GetRoughPlateCircleThickness(double? finishedThickness)
        {
            // A null finished thickness makes the product null, and that null is what
            // CommonPlateThickness receives.
            return ShellTubeParts.PlateHelpers.CommonPlateThickness(finishedThickness * PlateDiskThicknessRatio);
        }

        public double? GetRoughPlateRingThickness(double? finishedThickness)
        {
            return ShellTubeParts.PlateHelpers.CommonPlateThickness(finishedThickness * PlateRingThicknessRatio);
        }
        #endregion
    }
}
