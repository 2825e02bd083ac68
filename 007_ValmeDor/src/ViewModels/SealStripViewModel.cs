/*
 * A seal strip view model whose only member of its own is the strip count, stored and raised with
 * the Input flag.
 */
using ValmeDor.Data;
using ValmeDor.Units;
using Newtonsoft.Json;

namespace ValmeDor.ViewModels
{
    public class SealStripViewModel : XsPartViewModel<XsSealStrip>, IXsSealStrip
    {
        /// <summary>
        /// The override means a base type declares QuantityPerExch as virtual or abstract.
        /// JsonProperty writes and reads it under the name "Quantity".
        /// </summary>
        [JsonProperty(PropertyName = "Quantity")]
        public override int? QuantityPerExch
        {
            get => _quantity;
            set
            {
                if (value == _quantity)
                {
                    return;
                }
                _quantity = value;
                OnPropertyChanged(true);
            }
        }

        private int? _quantity;
    }
}
