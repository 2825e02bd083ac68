/*
 * Models a flat disk part by outside diameter and thickness, where an entered thickness takes
 * priority over a calculated one, and builds a purchase description that adds cladding text when a
 * non-overlay lining material exists.
 */
using System;

namespace ValmeDor.Calc
{
    public class DiskShape : IPartShape
    {
        public double? OutsideDiameter { get; set; }
        public double? Thickness
        {
            get 
            { 
                // An entered value wins even when a calculated one exists; with input null and
                // calculated 25, the result is 25, and it is null if both are null.
                if (ThicknessInput != null)
                    return ThicknessInput;

                return ThicknessCalc;
            }
        }
        public double? ThicknessInput { get; set; }
        /// <summary>
        /// Only code in this assembly can set the calculated thickness.
        /// </summary>
        public double? ThicknessCalc { get; internal set; }

        /// <summary>
        /// Gets and sets the lining used to clad the top/bottom side of tubesheet.
        /// </summary>
        public Lining Lining { get; set; }


        #region Methods

        public String GetPurchaseDescription(Boolean usUnits)
        {
            // A null Lining makes this condition true, so the clad branch below always has a
            // non-null Lining.
            if (Lining?.Material == null || Lining?.IsTypeWeldOverlay == true)
                return $"{OutsideDiameter.ToLength(usUnits, 6)} O.D. x {Thickness.ToLength(usUnits, 6)} THK."; 

           return $"{OutsideDiameter.ToLength(usUnits, 6)} O.D. x {Thickness.ToLength(usUnits, 6)} THK. clad with {Lining.GetDescription(usUnits)}";
        }

        #endregion
    }
}
