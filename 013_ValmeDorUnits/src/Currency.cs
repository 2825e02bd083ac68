using System.Runtime.Serialization;

namespace ValmeDor.Units
{
    /// <summary>Class for storage of information about currency</summary>
    public class Currency
    {
        /// <summary>Field _shortName</summary>
        private string _shortName;

        /// <summary>Initializes a new instance of the <see cref="Currency"/> class.</summary>
        /// <param name="name">Name</param>
        /// <param name="convRateFromUSD">Conversion rate from USD</param>
        /// <param name="shortName">Short name</param>
        public Currency(string name, double convRateFromUSD, string shortName)
        {
            // Values are assigned through the properties, so a short name longer than three
            // characters is cut here too.
            this.Name = name;
            this.ConvRateFromUSD = convRateFromUSD;
            this.ShortName = shortName;
        }

        /// <summary>Initializes a new instance of the <see cref="Currency"/> class.</summary>
        public Currency()
        {
        }
        
        /// <summary>Gets or sets the name.</summary>
        /// <value>The name.</value>
        public string Name { get; set; }

        /// <summary>Gets or sets the short name.</summary>
        /// <value>The short name.</value>
        public string ShortName
        {
            get => this._shortName;
            set
            {
                // Null passes through unchanged; only strings longer than three characters are
                // shortened, e.g. "EURO" becomes "EUR".
                if (value?.Length > 3)
                {
                    this._shortName = value.Substring(0, 3);
                    return;
                }

                this._shortName = value;
            }
        }

        /// <summary>Gets or sets the conversion rate from USD.</summary>
        /// <value>The conversion rate from USD.</value>
        public double ConvRateFromUSD { get; set; }
        
        /// <summary>Names the of property as a string of currency</summary>
        /// <returns>String</returns>
        public override string ToString()
        {
            return this.Name;
        }

        /// <summary>Normalizes the short name and the rate after deserialization</summary>
        /// <param name="context">Streaming context</param>
        [OnDeserialized]
        internal void OnDeserialized(StreamingContext context)
        {
            // Saved data may hold the older symbols "US$" or "€"; they are mapped to three-letter
            // codes before the rate check below.
            if (this.ShortName == "US$")
            {
                this.ShortName = "USD";
            }

            if (this.ShortName == "€")
            {
                this.ShortName = "EUR";
            }

            // Rates are expressed from US dollars, so the dollar itself must always have rate 1,
            // whatever value was saved.
            if (this.ShortName == "USD" && this.ConvRateFromUSD != 1d)
            {
                this.ConvRateFromUSD = 1d;
            }
        }
    }
}
