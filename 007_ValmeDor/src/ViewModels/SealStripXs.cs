/*
 * The seal strip contract (a count) and a minimal implementation serialized under the key
 * "Quantity".
 */
using ValmeDor.Units;
using Newtonsoft.Json;

namespace ValmeDor.ViewModels
{
    public interface IXsSealStrip
    {
        int? QuantityPerExch { get; set; }
    }

    public class XsSealStrip : MeasurableViewModel, IXsSealStrip
    {
        /// <summary>
        /// The same JSON name that SealStripViewModel uses, so both types read and write the count
        /// under one key.
        /// </summary>
        [JsonProperty(PropertyName = "Quantity")]
        public int? QuantityPerExch
        {
            get => _quantity;
            set
            {
                if (value == _quantity)
                {
                    return;
                }
                _quantity = value;
                // Raised with no argument, unlike the view model's Input setter.
                OnPropertyChanged();
            }
        }
        private int? _quantity;
    }
}
