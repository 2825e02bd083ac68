/*
 * Holds a plenum height as a SetInput-backed input and a plain calculated value, with a unit
 * controller.
 */
using ValmeDor.Units;
using Newtonsoft.Json;

namespace ValmeDor.ViewModels
{
    public class PlenumViewModel : PartViewModel
    {
        #region Inputs

        public double? HeightInput
        {
            get { return heightInput; }
            set { SetInput(ref heightInput, value); }
        }
        private double? heightInput;

        public double? HeightCalc { get; set; }

        /// <summary>
        /// Lists both height properties by name string; JsonIgnore keeps it out of serialization.
        /// </summary>
        [JsonIgnore]
        public UomController LongLengthUom { get; } = new UomController(UomGroup.LongLength, new string[] { "HeightCalc", "HeightInput" });
        #endregion

        #region Construction
        public PlenumViewModel()
        {

        }
        #endregion
    }
}
