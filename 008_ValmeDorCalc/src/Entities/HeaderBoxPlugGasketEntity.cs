/*
 * Exposes header box plug values to formulas for the gasket part: thread diameter, plug type, and
 * plug counts. The counts come from the part's own totals and the air cooler's bundles per bay.
 */
using ValmeDor.Calc.AirCoolerParts;
using ValmeDor.Calc.Enums;
using System.ComponentModel.DataAnnotations;

namespace ValmeDor.Calc.Entities
{
    public class HeaderBoxPlugGasketEntity : AirCoolerPartEntity<HeaderBoxPlugGasket>
    {
        public override string ToString()
        {
            return "Header Plug Gasket";
        }

        public override string TypeID => "header_plug_gasket";

        [Length]
        [Display(Description = "The diameter of the threaded part of the plug.")]
        internal double? plug_thread_diameter
        {
            get
            {
                return Part?.HeaderBoxPlug.ThreadDiameter;
            }
        }

        [Display(Description = "The number of tubes required to construct one bundle.")]
        internal int? plug_count_per_bundle
        {
            get
            {
                // Integer division truncates: 51 per exchanger over 2 bundles per bay gives 25. A
                // missing input gives null, and a BundlesPerBay of zero throws.
                return Part?.PartCountPerExch / AirCooler?.Bundle?.BundlesPerBay;
            }
        }

        [Display(Description = "The total number of tubes to construct all the bundles.")]
        internal int? total_plug_count
        {
            get
            {
                return Part?.PartCountTotal;
            }
        }

        [Display(Description = "Specifies if the plugs are made with two parts.")]
        internal bool? is_two_part_plug
        {
            get
            {
                // Gives false rather than null when Part is missing.
                return Part?.HeaderBoxPlug.PlugType == HeaderBoxPlugType.TwoPartPlug;
            }
        }
    }
}
