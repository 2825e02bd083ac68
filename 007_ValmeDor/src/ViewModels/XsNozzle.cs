/*
 * Plain data carrier for the nozzle properties in IXsNozzleProperties, with QuantityPerExch
 * serialized as "Quantity" to match NozzleViewModel.
 */
using ValmeDor.Data;
using Newtonsoft.Json;

namespace ValmeDor.ViewModels
{
    public class XsNozzle : IXsNozzleProperties
    {
        public double? NominalSize { get; set; }
        public string Service { get; set; }
        public string Orientation { get; set; }
        [JsonProperty(PropertyName = "Quantity")]
        public int? QuantityPerExch { get; set; }
        public double? FluidRhoVSquared { get; set; }
        public string RadialPositionInput { get; set; }
    }
}
