using System.Collections.Generic;
using System.Xml.Serialization;
using ValmeDor.Calc.Installation;
using ValmeDor.Calc.ShellTubeParts;

namespace ValmeDor.Calc
{
    /// <summary>
    /// Defines the <see cref="VesselShellSection" />
    /// <remarks>
    /// This class is also used to define skirt / support shells
    /// </remarks>
    /// </summary>
    public class VesselShellSection : VesselSectionBase
    {
        /// <summary>
        /// Gets or sets the Diameter
        /// </summary>
        public double? DiameterInput { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether IsDiameterInside
        /// </summary>
        public bool IsDiameterInside { get; set; } = true;

        /// <summary>
        /// Gets or sets the CylinderCount
        /// </summary>
        public int? CylinderCount { get; set; }

        /// <summary>
        /// Gets the Cylinders
        /// </summary>
        public List<Cylinder> Cylinders { get; } = new List<Cylinder>();
    }
}
