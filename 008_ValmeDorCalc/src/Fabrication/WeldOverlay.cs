using ValmeDor.Calc;
using ValmeDor.Calc.Entities;
using System;
using System.Collections.Generic;

namespace ValmeDor.Calc.Fabrication
{
    /// <summary>
    /// Represents an instance of a weld overlay.
    /// </summary>
    public class WeldOverlay : IWeld
    {
        public int WeldingProcessNumber { get; set; }
        /// <summary>
        /// The type of weld overlay.
        /// </summary>
        public WeldOverlayEntityTypes Type { get; set; }

        /// <summary>
        /// The width (mm) to cut back in order to apply the weld overlay.
        /// </summary>
        public double? TotalCutBackWidth { get; set; } = 0;

        /// <summary>
        /// The lining applied by the weld overlay.
        /// </summary>
        public Lining Lining { get; set; }

        /// <summary>
        /// The volume (cc) of weld filler.
        /// </summary>
        public double? Volume
        {
            get
            {
                // Null thickness or null SurfaceArea makes Volume null, and that null carries
                // through Weight and MaterialCost.
                return Lining.NominalThickness * SurfaceArea;
            }
        }

        /// <summary>
        /// The surface area (mm^2) covered in weld.
        /// </summary>
        public double? SurfaceArea { get; set; }

        /// <summary>
        /// The weight (grams) of the weld filler.
        /// </summary>
        public double? Weight
        {
            get
            {
                return Volume * Lining.Material.Density;
            }
        }

        /// <summary>
        /// The material cost ($) of the weld filler.
        /// </summary>
        public double? MaterialCost
        {
            get
            {
                return Weight * Lining.Material.WeldMaterialCost;
            }
        }

        /// <summary>
        /// The diameter (mm) of the weld overlay (for cladding strip back calculations only).
        /// </summary>
        public double? Diameter { get; set; }

        /// <summary>
        /// The surface area (cm^2) of metal that must be destructively tested.
        /// </summary>
        public double? CladStripBackArea
        {
            get
            {
                // This uses the minimum lining thickness, not the nominal one, together with the
                // overlay circumference.
                double? area = Lining.MinimumThickness * Diameter * Math.PI;
                // A null Diameter gives a null area, and a zero TotalCutBackWidth gives zero.
                return area * TotalCutBackWidth;
            }
        }

        public List<Part> Parts { get; } = new List<Part>();

        /// <summary>
        /// Volume, Weight and MaterialCost ignore Quantity and describe a single overlay.
        /// </summary>
        public int Quantity { get; set; } = 1;

        public bool IsNozzleOverlay { get; set; }
    }
}
