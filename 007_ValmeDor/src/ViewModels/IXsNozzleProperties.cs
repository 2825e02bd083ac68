/*
 * Contract for a nozzle's size, service, orientation, quantity and radial position.
 */
using Newtonsoft.Json;

namespace ValmeDor.ViewModels
{
    public interface IXsNozzleProperties
    {
        double? NominalSize { get; set; }
        string Service { get; set; }
        string Orientation { get; set; }

        /// <summary>
        /// Json.NET reads and writes this member under the name "Quantity".
        /// </summary>
        [JsonProperty(PropertyName = "Quantity")]
        int? QuantityPerExch { get; set; }

        string RadialPositionInput { get; set; }
    }
}
